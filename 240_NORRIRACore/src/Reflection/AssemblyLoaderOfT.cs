namespace NORRIRA.Core.Reflection
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using System.Reflection;
    using NORRIRA.Core.Trace;

    /// <summary>
    /// Loads the assemblies of a folder and collects their types of <typeparamref name="TObjectType"/>, and instances of them.
    /// </summary>
    public class AssemblyLoader<TObjectType>
    {
        private readonly List<Type> types = new List<Type>();
        private readonly List<TObjectType> instances = new List<TObjectType>();

        /// <summary>
        /// Gets the types found.
        /// </summary>
        public IList<Type> Types
        {
            get { return types; }
        }

        /// <summary>
        /// Gets the instances created.
        /// </summary>
        public IList<TObjectType> Instances
        {
            get { return instances; }
        }

        /// <summary>
        /// Loads the assembly files of <paramref name="path"/> whose names start with <paramref name="prefix"/>.
        /// </summary>
        /// <returns>Whether a type was found.</returns>
        public virtual bool Load(string path, SearchOption search, AssemblyFileType fileType, string prefix, Version version, bool createInstance)
        {
            return Load(path, search, fileType, prefix, version, createInstance, null);
        }

        /// <summary>
        /// Loads the assembly files of <paramref name="path"/> whose names start with <paramref name="prefix"/>, of
        /// <paramref name="version"/> when one is given and marked with <paramref name="assemblyTypeAttribute"/> when one is given.
        /// </summary>
        /// <returns>Whether a type was found.</returns>
        protected bool Load(string path, SearchOption search, AssemblyFileType fileType, string prefix, Version version, bool createInstance, Type assemblyTypeAttribute)
        {
            var extensions = new List<string>();
            if ((fileType & AssemblyFileType.Dll) != 0) extensions.Add("*.dll");
            if ((fileType & AssemblyFileType.Exe) != 0) extensions.Add("*.exe");

            int found = types.Count;
            foreach (string file in extensions.SelectMany(e => System.IO.Directory.GetFiles(path, (prefix ?? string.Empty) + e, search)))
            {
                try
                {
                    Assembly assembly = Assembly.LoadFrom(file);
                    if (version != null && assembly.GetName().Version != version)
                        continue;
                    if (assemblyTypeAttribute != null && !assembly.IsDefined(assemblyTypeAttribute, false))
                        continue;

                    foreach (Type type in assembly.GetTypes().Where(t => typeof(TObjectType).IsAssignableFrom(t) && t.IsClass && !t.IsAbstract))
                    {
                        types.Add(type);
                        if (createInstance)
                            instances.Add((TObjectType)Activator.CreateInstance(type));
                    }
                }
                catch (BadImageFormatException ex)
                {
                    Tracer.Write(TraceCategory.Core, TraceEventType.Warning, "Skipped {0}: {1}", file, ex.Message);
                }
                catch (ReflectionTypeLoadException ex)
                {
                    Tracer.Write(TraceCategory.Core, TraceEventType.Warning, "Skipped {0}: {1}", file, ex.Message);
                }
            }

            return types.Count > found;
        }
    }
}
