namespace NORRIRA.Core.Reflection
{
    using System;
    using System.IO;

    /// <summary>
    /// AssemblyLoader used for loading assembly handlers of a specific attribute.
    /// </summary>
    /// <typeparam name="TAssemblyType">The attribute that marks the assemblies to load.</typeparam>
    /// <typeparam name="TObjectType">The type of the objects to load.</typeparam>
    public class AssemblyLoader<TObjectType, TAssemblyType> : AssemblyLoader<TObjectType>
        where TAssemblyType : AssemblyTypeAttribute
    {
        /// <summary>
        /// ctor.
        /// </summary>
        public AssemblyLoader()
        {
        }

        /// <summary>
        /// Loads the assemblies marked with the assembly type attribute.
        /// </summary>
        public override bool Load(string path, SearchOption search, AssemblyFileType fileType, string prefix, Version version,
            bool createInstance)
        {
            return Load(path, search, fileType, prefix, version, createInstance, typeof(TAssemblyType));
        }
    }
}
