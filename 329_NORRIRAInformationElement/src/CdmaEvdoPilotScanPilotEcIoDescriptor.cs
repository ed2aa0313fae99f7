/*
 * Describes the pilot-scan Ec/Io value for CDMA EV-DO as integers keyed by key along channel and
 * pilot PN. It registers a single dB unit. When that unit is prepared, its range is limited to -32
 * to 0 and split into five colored quality bands. The shared instance is created by the static
 * constructor.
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

    [Description(InformationElementIdentity.CdmaEvdoPilotScanPilotEcIo)]
    [RadioTechnology(RadioTechnology.CdmaEvdo)]
    [MeasurementCategory(MeasurementCategory.Signaling)]

    [MultidimensionalPropertyAccessor(PropertyAccessorType.KeyByKey,0,InformationElementDimensionIdentity.CdmaEvdoPilotSetChannel)]
    [MultidimensionalPropertyAccessor(PropertyAccessorType.KeyByKey, 1, InformationElementDimensionIdentity.CdmaEvdoPilotSetPilotPn)]
    [MiscCategory(MiscCategory.CdmaEvdoPilotScan)]
    public sealed partial class CdmaEvdoPilotScanPilotEcIoDescriptor
        : ConcreteInformationElementDescriptor<int>
    {
        private static readonly CdmaEvdoPilotScanPilotEcIoDescriptor OneAndOnlyInstance;

        public static CdmaEvdoPilotScanPilotEcIoDescriptor Instance { get { return OneAndOnlyInstance; } }

        protected override void OnAddUnits()
        {
            // No limits are passed at registration; the value range is set in OnPrepareUnit
            // instead.
            Add(
                Unit.dB,
                UnitOptions.Summable | UnitOptions.Diffable);

        }

        protected override void OnPrepareUnit(UnitDescriptor<int> unitDescriptor)
        {
            // The five bands below meet end to end and together cover exactly -32 to 0.
            unitDescriptor.ValueRange.Set(-32, 0);
            // For example, -16 dB lies between -19 and -14 and shows as fair in yellow. A value of
            // -10 lies between -14 and -9 and shows as good in light green.
            unitDescriptor.ValueRange.AddSubRange(-32, -24, "bad", Colors.Red);
            unitDescriptor.ValueRange.AddSubRange(-24, -19, "poor", Colors.Orange);
            unitDescriptor.ValueRange.AddSubRange(-19, -14, "fair", Colors.Yellow);
            unitDescriptor.ValueRange.AddSubRange(-14, -9, "good", Colors.LightGreen);
            unitDescriptor.ValueRange.AddSubRange(-9, 0, "excellent", Colors.Green);
        }

        static CdmaEvdoPilotScanPilotEcIoDescriptor()
        {
            OneAndOnlyInstance = new CdmaEvdoPilotScanPilotEcIoDescriptor();
        }
    }

}
