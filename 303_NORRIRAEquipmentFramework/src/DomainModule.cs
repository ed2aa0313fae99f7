/*
 * Registers the detector manager and the enhanced detector information with the Unity container
 * when the module initializes.
 */
using Microsoft.Practices.Unity;
using NORRIRA.Domain.Equipment;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.Equipment.Framework.Settings;

namespace NORRIRA.Equipment.Framework
{
    public class DomainModule : NORRIRA.Domain.DomainModule
    {
        protected override void OnInitModule(IUnityContainer container)
        {
            // ContainerControlledLifetimeManager makes each registration one instance per
            // container, shared by every resolve.
            container.RegisterType<DetectorManager>(
                new ContainerControlledLifetimeManager());

            container.RegisterType<IEnhancedDetectorInformation, NORRIRA.Equipment.Framework.EnhancedDetectorInformation>(
                new ContainerControlledLifetimeManager());
        }
    }
}
