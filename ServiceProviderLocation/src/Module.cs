namespace NORRIRA.ServiceProvider.Location
{
    using Microsoft.Practices.Unity;
    using NORRIRA.Domain.ServiceModel;
    using NORRIRA.Equipment.Framework;
    using NORRIRA.Equipment.Location;

    /// <summary>
    /// The machine's location device as a position source: its periodic detector, registered as 145's NMEA module
    /// registers its UDP position source. Its frames carry NMEA sentences (fix data; track and speed).
    /// </summary>
    public class Module : ServiceProviderModule
    {
        protected override void OnRegisterDataReduction(IUnityContainer container)
        {
        }

        protected override void OnRegisterEquipment(IUnityContainer container)
        {
            container.RegisterType<PeriodicDetector, LocationDetector>("LocationDetector", new ContainerControlledLifetimeManager());
        }

        protected override void OnRegisterMessageIdentification(IUnityContainer container)
        {
        }

        protected override void OnRegisterRefinement(IUnityContainer container)
        {
        }

        protected override void OnRegisterTextFormatting(IUnityContainer container)
        {
        }

        protected override void OnRegisterTransformation(IUnityContainer container)
        {
        }
    }
}
