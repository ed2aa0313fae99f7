// Stand-in for Prism 5's Microsoft.Practices.Prism.Composition (not served): the catalog of the modules that a
// bootstrapper loads, in the order they were added.
using System;
using System.Collections.Generic;

namespace Microsoft.Practices.Prism.Modularity
{
    /// <summary>The modules an application loads.</summary>
    public interface IModuleCatalog
    {
        /// <summary>The module types, in the order they were added.</summary>
        IEnumerable<Type> ModuleTypes { get; }
    }

    /// <summary>A catalog filled in code, one module type at a time.</summary>
    public class ModuleCatalog : IModuleCatalog
    {
        private readonly List<Type> moduleTypes = new List<Type>();

        public IEnumerable<Type> ModuleTypes
        {
            get { return moduleTypes; }
        }

        /// <summary>Adds a module type, which must implement <see cref="IModule"/>; returns the catalog for chaining.</summary>
        public ModuleCatalog AddModule(Type moduleType)
        {
            if (moduleType == null)
            {
                throw new ArgumentNullException("moduleType");
            }
            if (!typeof(IModule).IsAssignableFrom(moduleType))
            {
                throw new ArgumentException(moduleType.FullName + " is not a module.", "moduleType");
            }
            moduleTypes.Add(moduleType);
            return this;
        }
    }
}
