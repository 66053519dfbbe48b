// Stand-in for the ET framework, which no registry serves.
namespace ETModel
{
    /// <summary>
    /// The base of every component that the program adds and the EventSystem runs hooks on.
    /// </summary>
    public abstract class Component
    {
    }
}
