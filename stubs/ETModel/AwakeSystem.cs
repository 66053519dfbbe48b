// Stand-in for the ET framework, which no registry serves.
namespace ETModel
{
    public abstract class AwakeSystem<T>
    {
        public abstract void Awake(T self);
    }
}
