namespace NORRIRA.Core.Reflection
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Reflection;

    /// <summary>
    /// Finds the types of an assembly that can stand for a given type.
    /// </summary>
    public static class TypeLoader
    {
        /// <summary>
        /// Gets the concrete classes of <paramref name="assembly"/> assignable to <typeparamref name="TType"/>.
        /// </summary>
        public static IEnumerable<Type> GetTypes<TType>(Assembly assembly)
        {
            Type[] types;
            try
            {
                types = assembly.GetTypes();
            }
            catch (ReflectionTypeLoadException ex)
            {
                types = ex.Types.Where(t => t != null).ToArray();
            }

            return types.Where(t => t.IsClass && !t.IsAbstract && typeof(TType).IsAssignableFrom(t)).ToList();
        }
    }
}
