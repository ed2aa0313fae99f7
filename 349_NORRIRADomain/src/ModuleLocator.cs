using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using NORRIRA.Domain;

namespace NORRIRA.Module.Locator
{
    /// <summary>
    /// Finds the domain modules in a folder: each assembly whose name passes the filter is loaded, and its
    /// public, creatable <see cref="IDomainModule"/> types are its root types. Each assembly looked at is
    /// reported with its source (0: the folder) and result (0: modules found, 1: no module, 2: not loadable).
    /// </summary>
    internal sealed class a_2rrwhhto9_ss
    {
        internal const int SourceFolder = 0;
        internal const int ResultLocated = 0;
        internal const int ResultNoModule = 1;
        internal const int ResultInvalid = 2;

        private readonly Func<Guid, byte[]> authenticate;
        private readonly List<Type> rootTypes = new List<Type>();

        internal a_2rrwhhto9_ss(Func<Guid, byte[]> authenticate)
        {
            this.authenticate = authenticate;
        }

        internal IEnumerable<Type> RootTypes
        {
            get { return rootTypes; }
        }

        /// <summary>
        /// Looks at the assemblies in <paramref name="folder"/> whose file names match <paramref name="filter"/>.
        /// Returns whether every located module's assembly was authenticated by the callback given at construction.
        /// </summary>
        internal bool Locate(string folder, string filter, Action<string, int, int> located)
        {
            bool authenticated = true;
            foreach (string file in Directory.GetFiles(folder, filter).OrderBy(f => f, StringComparer.OrdinalIgnoreCase))
            {
                Type[] types;
                Type[] modules;
                Assembly assembly;
                bool partial = false;
                try
                {
                    assembly = Assembly.LoadFrom(file);
                    try
                    {
                        types = assembly.GetTypes();
                    }
                    catch (ReflectionTypeLoadException e)
                    {
                        types = e.Types.Where(type => type != null).ToArray();
                        partial = true;
                    }
                    // A type whose fields name an assembly that is not here fails when it is looked at (under Mono,
                    // 055's colour settings need PresentationCore): the module types among those that load are found.
                    modules = types.Where(type =>
                    {
                        try
                        {
                            return IsRootType(type);
                        }
                        catch (TypeLoadException)
                        {
                            partial = true;
                            return false;
                        }
                    }).ToArray();
                }
                catch (Exception)
                {
                    located(Path.GetFileName(file), SourceFolder, ResultInvalid);
                    continue;
                }

                if (modules.Length == 0 && partial)
                {
                    located(Path.GetFileName(file), SourceFolder, ResultInvalid);
                    continue;
                }

                if (modules.Length == 0)
                {
                    located(Path.GetFileName(file), SourceFolder, ResultNoModule);
                    continue;
                }

                authenticated &= authenticate(assembly.ManifestModule.ModuleVersionId) != null;
                foreach (Type module in modules.Where(m => !rootTypes.Contains(m)))
                {
                    rootTypes.Add(module);
                    located(module.FullName, SourceFolder, ResultLocated);
                }
            }
            return authenticated;
        }

        private static bool IsRootType(Type type)
        {
            return type.IsPublic && type.IsClass && !type.IsAbstract && typeof(IDomainModule).IsAssignableFrom(type)
                && type.GetConstructor(Type.EmptyTypes) != null;
        }
    }
}
