using Microsoft.Practices.Unity;
using NORRIRA.Equipment.Framework;
using NORRIRA.Equipment.Qualcomm;

namespace NORRIRA.ServiceProvider.Qualcomm
{
    /// <summary>
    /// Registers the Qualcomm simulator.
    /// </summary>
    public class QualcommSimulatorModule : QualcommModuleBase
    {
        /// <summary>Gets the data reduction type for this module.</summary>
        /// <value>The type of the data reduction.</value>
        protected override QualcommDataReductionType DataReductionType
        {
            get
            {
                return QualcommDataReductionType.Default; 
            }
        }

        /// <summary>Registers the modules specific services relating to equipment.</summary>
        /// <param name="container">The container.</param>
        protected override void OnRegisterEquipment(IUnityContainer container)
        {
            container.RegisterType<PeriodicDetector, QualcommSimulatorDetector>(typeof(QualcommSimulatorDetector).Name,
                new InjectionProperty("PeriodicDetectorName", typeof(QualcommSimulatorDetector).Name),
                new InjectionProperty("AutoDetectorName", typeof(NORRIRA.Equipment.Qualcomm.Simulator).Name));
        }
    }
}
