// Stand-in for the ET framework, which no registry serves.
namespace ETModel
{
    public abstract class UpdateSystem<T>
    {
        public abstract void Update(T self);
    }
}
