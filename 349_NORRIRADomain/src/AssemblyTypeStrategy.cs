/*
 * Unity builder strategy that lets the container build a type only when that type's assembly has
 * the same public key as one of four reference assemblies: this domain assembly, Unity's, the one
 * holding TaskScheduler, and Prism's. For any other type, PreBuildUp marks the build complete so
 * later strategies do not run, and PostBuildUp discards any instance already produced. Check reads
 * both keys and CompareKeys matches them byte by byte.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Microsoft.Practices.Prism;
using Microsoft.Practices.Unity;
using Microsoft.Practices.ObjectBuilder2;

namespace NORRIRA.Domain
{
    /// <summary>
    /// Since the Application is loading assembly one time and re use it, 
    /// the instance is already created on the first request so for avoiding
    /// this we implemented this builder strategy.
    /// </summary>
    class AssemblyTypeStrategy : IBuilderStrategy
    {
        /// <summary>
        /// Filled once by the static constructor and only read afterwards; matching is by public
        /// key, so any assembly signed with one of these keys passes.
        /// </summary>
        private static readonly List<Assembly> AllowedAssemblies;

        static AssemblyTypeStrategy()
        {
            // Add Domain Assemly to Assemblies.
            List<Assembly> assemblies = new List<Assembly> { Assembly.GetExecutingAssembly() };
            assemblies.Add(Assembly.GetAssembly(typeof(UnityContainer)));
            assemblies.Add(Assembly.GetAssembly(typeof(System.Threading.Tasks.TaskScheduler)));
            assemblies.Add(Assembly.GetAssembly(typeof(Bootstrapper)));
            AllowedAssemblies = assemblies;
        }

        public void PreBuildUp(IBuilderContext context)
        {
            // Checks if Type is in Assemblies that App are loading.
            if (AllowedAssemblies.Any(a => Check(a, Assembly.GetAssembly(context.BuildKey.Type)))) return;
            // Reached only when no allowed assembly's key matched the requested type's assembly.
            context.BuildComplete = true;
        }

        public void PostBuildUp(IBuilderContext context)
        {
            if (context.Existing == null) return;

            
            if (AllowedAssemblies.Any(a => Check(a, Assembly.GetAssembly(context.BuildKey.Type)))) return;
            
            // Dropping the object keeps a disallowed type from being handed out even when an
            // earlier strategy already created it.
            context.Existing = null;
            context.BuildComplete = true;
        }
        
        private static bool Check(Assembly source, Assembly loading)
        {
            bool check;
            try
            {
                var sourceName = source.GetName();
                var loadingName = loading.GetName();

                var sourceKey = sourceName.GetPublicKey();
                var loadingKey = loadingName.GetPublicKey();
                check = CompareKeys(sourceKey, loadingKey);
            }
            catch (Exception)
            {
                // Any failure while reading names or keys counts as a mismatch, so the type is
                // rejected rather than the build failing.
                check = false;
            }
            return check;
        }

        /// <summary>
        /// Arrays of different length never match; otherwise a single differing byte at any index
        /// makes the result false.
        /// </summary>
        private static bool CompareKeys(byte[] source, byte[] caller)
        {
            bool result;
            if (source.Length == caller.Length)
            {
                var flag = true;
                for (var i = 0; i < source.Length; i++)
                {
                    if (source[i] == caller[i]) continue;
                    flag = false;
                }
                result = flag;
            }
            else
                result = false;
            return result;
        }

        public void PreTearDown(IBuilderContext context)
        {
        }
        public void PostTearDown(IBuilderContext context)
        {
        }
    }
}
