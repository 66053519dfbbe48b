// Stand-in for the ET framework, which no registry serves.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace ETModel
{
    /// <summary>
    /// Runs the [ObjectSystem] hooks of an assembly on the components of their type: Awake when a
    /// component is added, Load on Load() and Update on Update().
    /// </summary>
    public static class EventSystem
    {
        private static readonly List<object> systems = new List<object>();
        private static readonly List<Component> components = new List<Component>();

        /// <summary>
        /// Starts anew with the hooks of the assembly and no components.
        /// </summary>
        public static void Add(Assembly assembly)
        {
            systems.Clear();
            components.Clear();
            foreach (Type type in assembly.GetTypes())
            {
                if (type.GetCustomAttribute<ObjectSystemAttribute>() != null)
                {
                    systems.Add(Activator.CreateInstance(type));
                }
            }
        }

        public static void Add(Component component)
        {
            components.Add(component);
            Run("Awake", component);
        }

        public static void Load()
        {
            components.ForEach(component => Run("Load", component));
        }

        public static void Update()
        {
            components.ForEach(component => Run("Update", component));
        }

        private static void Run(string hook, Component component)
        {
            foreach (object system in systems)
            {
                if (system.GetType().BaseType.GetGenericArguments()[0] == component.GetType())
                {
                    system.GetType().GetMethod(hook)?.Invoke(system, new object[] { component });
                }
            }
        }
    }
}
