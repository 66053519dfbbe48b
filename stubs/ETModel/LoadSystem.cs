// Stand-in for the ET framework, which no registry serves.
namespace ETModel
{
    public abstract class LoadSystem<T>
    {
        public abstract void Load(T self);
    }
}
