using Microsoft.Practices.Unity;
using NORRIRA.API.Framework;
using NORRIRA.Equipment.Framework;
using NORRIRA.Equipment.PCTEL;
using NORRIRA.Equipment.PCTEL.Detector;
using NORRIRA.Services;
using NORRIRA.Services.Refinement;
using NORRIRA.Services.Refinement.GPS;
using NORRIRA.Services.Refinement.Mapper;

namespace NORRIRA.ServiceProvider.PCTEL
{
    public class Module : BaseModule
    {
        protected override void OnRegisterEquipment(IUnityContainer container)
        {
            container.RegisterType<ManualDetector, DetectorLX>(
                Constants.DetectorKeyRevC,
                new InjectionProperty("ApplicationKey", Constants.DetectorKeyRevC),
                new InjectionProperty("Equipment", Constants.PhoneEquipmentModel));

            container.RegisterType<ManualDetector, DetectorPct>(
                Constants.DetectorKeyRevB,
                new InjectionProperty("ApplicationKey", Constants.DetectorKeyRevB),
                new InjectionProperty("Equipment", Constants.PhoneEquipmentModel));

            base.OnRegisterEquipment(container);
        }
    }

    public class NoLegacyModule : BaseModule { }
}
