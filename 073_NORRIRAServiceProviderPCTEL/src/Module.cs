/*
 * Registers two named ManualDetector implementations in a Unity container, each given
 * ApplicationKey and Equipment through property injection, then runs the base registration.
 */
using Microsoft.Practices.Unity;
using NORRIRA.Equipment.Framework;
using NORRIRA.Equipment.PCTEL;
using NORRIRA.Equipment.PCTEL.Detector;
using NORRIRA.Services;

namespace NORRIRA.ServiceProvider.PCTEL
{
    public class Module : BaseModule
    {
        protected override void OnRegisterEquipment(IUnityContainer container)
        {
            // The registration name and the injected ApplicationKey share one constant, so
            // resolving by that name gives a matching key.
            container.RegisterType<ManualDetector, DetectorLX>(
                Constants.DetectorKeyRevC,
                new InjectionProperty("ApplicationKey", Constants.DetectorKeyRevC),
                new InjectionProperty("Equipment", Constants.PhoneEquipmentModel));

            // A distinct name keeps this mapping separate from the DetectorLX one.
            container.RegisterType<ManualDetector, DetectorPct>(
                Constants.DetectorKeyRevB,
                new InjectionProperty("ApplicationKey", Constants.DetectorKeyRevB),
                new InjectionProperty("Equipment", Constants.PhoneEquipmentModel));

            base.OnRegisterEquipment(container);
        }
    }

    public class NoLegacyModule : BaseModule { }
}
