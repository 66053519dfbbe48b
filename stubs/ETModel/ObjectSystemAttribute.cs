// Stand-in for the ET framework, which no registry serves.
using System;

namespace ETModel
{
    /// <summary>
    /// Marks a hook class that the EventSystem finds and runs.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public class ObjectSystemAttribute : Attribute
    {
    }
}
