/*
 * Registers two named NMEA detector implementations for ManualDetector in a Unity container,
 * alongside the shared decoder and resolver registrations inherited from ModuleBase.
 */
using Microsoft.Practices.Unity;
using NORRIRA.Equipment.NMEA;
using NORRIRA.Equipment.Framework;

namespace NORRIRA.ServiceProvider.NMEA
{
    public class Module : ModuleBase
    {
        protected override void OnRegisterEquipment(IUnityContainer container)
        {
            string strPortName = "NMEAPort";
            string strDetectorName = "NMEADetector";

            // No lifetime manager is given, so Unity builds a new instance on each resolve; this
            // port entry sets OperationalMode to "RecordingMode" rather than its own name.
            container.RegisterType<ManualDetector, NMEAHSDetector>(strPortName, new InjectionProperty("IOType", strPortName), new InjectionProperty("OperationalMode", "RecordingMode"));
            container.RegisterType<ManualDetector, NMEADetector>(strDetectorName, new InjectionProperty("IOType", strDetectorName), new InjectionProperty("OperationalMode", strDetectorName));
        }
    }
}
