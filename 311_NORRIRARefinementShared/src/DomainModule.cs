/*
 * Overrides module initialization to register Resolver in the Unity container as the
 * IComposerResolver named "DefaultResolver", so that implementation can be resolved by that name.
 */
#region Using Directives

using Microsoft.Practices.Unity;
using NORRIRA.Refinement.Composer;

#endregion

namespace NORRIRA.Refinement.Shared
{
    public class DomainModule : NORRIRA.Domain.DomainModule
    {
        #region IDomainModule implementations

        protected override void OnInitModule(IUnityContainer container)
        {
            container.RegisterType<IComposerResolver, Resolver>("DefaultResolver");
        }

        #endregion
    }
}
