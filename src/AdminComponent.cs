namespace ETModel
{
    /// <summary>
    /// The app side's admin handler; it runs the registered inner handlers by class name.
    /// </summary>
    public class AdminComponent : Component
    {
    }
}
