/*
 * Registers the UDP-based NMEA detector as a named PeriodicDetector, on top of the shared
 * ModuleBase registrations.
 */
using Microsoft.Practices.Unity;
using NORRIRA.Equipment.NMEA;
using NORRIRA.Equipment.Framework;

namespace NORRIRA.ServiceProvider.NMEA
{
    public class UDPModule : ModuleBase
    {
        protected override void OnRegisterEquipment(IUnityContainer container)
        {
            string strUDPDetector = "UDPDetector";
            // ContainerControlledLifetimeManager makes Unity return one shared instance for this
            // name.
            container.RegisterType<PeriodicDetector, NMEAUdpDetector>(strUDPDetector, new ContainerControlledLifetimeManager(), new InjectionProperty("IOType", strUDPDetector), new InjectionProperty("OperationalMode", strUDPDetector));
        }
    }
}
