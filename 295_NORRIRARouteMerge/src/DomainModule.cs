/*
 * Registers MergeManager with the Unity container when the module is initialised.
 */
using Microsoft.Practices.Unity;
using NORRIRA.Domain;

namespace NORRIRA.Route.Merge
{
    public class DomainModule : Domain.DomainModule
    {
        protected override void OnInitModule(IUnityContainer container)
        {
            container.RegisterType<MergeManager>();
        }
    }
}
