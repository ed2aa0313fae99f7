/*
 * Describes the pilot-scan Ec value for CDMA EV-DO, keyed by key along channel and pilot PN, and
 * supplies its one unit, dBm. OnAddUnits registers that unit with its limits and options.
 * OnPrepareUnit fills the unit's value range and colored quality bands. The shared instance is
 * created by the static constructor.
 */
namespace NORRIRA.InformationElement
{
    using System.Collections.ObjectModel; // Because this makes the code simpler 
    using System.Collections.Concurrent;
    using System.Runtime.CompilerServices;
    using System.Windows.Media;

    using NORRIRA.Core;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Refinement;
    using NORRIRA.Refinement.Utility;

    using Refinement.Configuration;
    using Refinement.Contract;
    using Refinement.InformationElement;
    using Refinement.Composer;
    using Refinement.Settings;
    using NORRIRA.IdentityRepository;

    [Description(InformationElementIdentity.CdmaEvdoPilotScanPilotEc)]
    [RadioTechnology(RadioTechnology.CdmaEvdo)]
    [MeasurementCategory(MeasurementCategory.Signaling)]
    
    [MultidimensionalPropertyAccessor(PropertyAccessorType.KeyByKey, 0, InformationElementDimensionIdentity.CdmaEvdoPilotSetChannel)]
    [MultidimensionalPropertyAccessor(PropertyAccessorType.KeyByKey, 1, InformationElementDimensionIdentity.CdmaEvdoPilotSetPilotPn)]
    public sealed partial class CdmaEvdoPilotScanPilotEcDescriptor
        : ConcreteInformationElementDescriptor<double>
    {
        private static readonly CdmaEvdoPilotScanPilotEcDescriptor OneAndOnlyInstance;

        public static CdmaEvdoPilotScanPilotEcDescriptor Instance { get { return OneAndOnlyInstance; } }

        protected override void OnAddUnits()
        {
            // The limits are -130 to -25 dBm, and the options mark the values as summable and
            // diffable.
            Add(
                Unit.dBm,
                (double)-130,
                (double)-25,
                UnitOptions.Summable | UnitOptions.Diffable);
        }

        protected override void OnPrepareUnit(UnitDescriptor<double> unitDescriptor)
        {
            // Uses the same limits as OnAddUnits, so the value range and the registered unit
            // agree.
            unitDescriptor.ValueRange.Set((double)-130, (double)-25);

            // The three bands meet end to end and cover -130 to -25 with no gap. For example, -90
            // dBm lies between -100 and -85 and is labeled okay in yellow. Which band a shared
            // boundary value falls into is decided by ValueRange.
            unitDescriptor.ValueRange.AddSubRange( (double)-130,  (double)-100,    "bad",  Colors.Red );
            unitDescriptor.ValueRange.AddSubRange( (double)-100,  (double)-85,    "okay",  Colors.Yellow );
            unitDescriptor.ValueRange.AddSubRange( (double)-85,   (double)-25,    "good",  Colors.Green );

        }

        static CdmaEvdoPilotScanPilotEcDescriptor()
        {
            OneAndOnlyInstance = new CdmaEvdoPilotScanPilotEcDescriptor();
        }
    }

}
