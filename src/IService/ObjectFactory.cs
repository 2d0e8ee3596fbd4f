/*
 * Resolves a service type T to one instance by scanning this assembly for concrete classes in
 * exactly the namespace LANVELIN.Service that implement T. Each requested type is created once and
 * cached, so later calls with the same T return the same object.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace LANVELIN.IService
{
    /// <summary>
    /// Service locator: GetInstance&lt;T&gt;() returns the one class in namespace LANVELIN.Service of
    /// this assembly that implements T, created on the first call and kept.
    /// </summary>
    public static class ObjectFactory
    {
        private static readonly Dictionary<Type, object> instances = new Dictionary<Type, object>();
        private static readonly object sync = new object();

        public static T GetInstance<T>()
        {
            // One lock covers lookup, scan and creation, so concurrent first calls for a type
            // still create only one instance.
            lock (sync)
            {
                object instance;
                if (!instances.TryGetValue(typeof(T), out instance))
                {
                    Type[] types = typeof(ObjectFactory).Assembly.GetTypes()
                        .Where(t => t.Namespace == "LANVELIN.Service" && t.IsClass && !t.IsAbstract
                            && typeof(T).IsAssignableFrom(t))
                        .ToArray();
                    // Zero or several matches throw and nothing is cached, so every later call for
                    // that type scans again and throws again.
                    if (types.Length != 1)
                    {
                        throw new InvalidOperationException(types.Length + " implementations of " + typeof(T).FullName
                            + " in LANVELIN.Service; expected one.");
                    }
                    // Activator.CreateInstance needs a public parameterless constructor on the
                    // matching class.
                    instance = Activator.CreateInstance(types[0]);
                    instances[typeof(T)] = instance;
                }
                return (T)instance;
            }
        }
    }
}
