using System.Runtime.CompilerServices;
using Microsoft.Practices.Unity;
using NORRIRA.Business;
using NORRIRA.Business.Identity;
using NORRIRA.Components.LabelHandling;
using NORRIRA.Domain;
using NORRIRA.Domain.Components;
using NORRIRA.Domain.IdentityRepository;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.IdentityRepository;
using Microsoft.Practices.EnterpriseLibrary.Common.Utility;

namespace NORRIRA.Components
{
    /// <summary>
    /// Module for the Components layer. It derives from NORRIRA.Domain.DomainModule and gets the Unity
    /// container through OnInitModule.
    /// </summary>
    public class DomainModule : NORRIRA.Domain.DomainModule
    {
        protected override void OnInitModule(IUnityContainer container)
        {
        }

        /// <summary>
        /// NoInlining and NoOptimization make the JIT compile each Register method as its own
        /// unoptimized frame. It is never merged into a caller, so it keeps its own name in stack
        /// traces.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.NoOptimization)]
        protected void RegisterRepositories(IUnityContainer container)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.NoOptimization)]
        protected void RegisterEventHandlers(IUnityContainer container)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.NoOptimization)]
        protected void RegisterFactories(IUnityContainer container)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.NoOptimization)]
        protected void RegisterCommands(IUnityContainer container)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.NoOptimization)]
        protected void RegisterServices(IUnityContainer container)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.NoOptimization)]
        protected void RegisterViewModels(IUnityContainer container)
        {
        }
    }
}
