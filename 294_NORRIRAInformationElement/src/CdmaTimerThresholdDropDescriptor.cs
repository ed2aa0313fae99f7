using System;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    [SinglePropertyAccessor(PropertyAccessorType.QuickView)]
    [RadioTechnology(RadioTechnology.CDMA2000)]
    [RadioTechnology(RadioTechnology.OneXEvDo)]
    [MeasurementCategory(MeasurementCategory.Radio)]
    [Description(InformationElementIdentity.CdmaTimerThresholdDrop)]
    [MiscCategory(MiscCategory.Severity | MiscCategory.SecondaryDisplay | MiscCategory.ThresholdEvaluation | MiscCategory.TimerBreach)]
    [Group(GroupCategory.Non)]
    public sealed partial class CdmaTimerThresholdDropDescriptor : ConcreteInformationElementDescriptor<short>
    {
        static readonly CdmaTimerThresholdDropDescriptor OneAndOnlyInstance = new CdmaTimerThresholdDropDescriptor();

        /// <summary>
        /// Returns the singleton instance of this class.
        /// </summary>
        public static CdmaTimerThresholdDropDescriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }


        /// <summary>
        /// Called to add units to an information element descriptor.
        /// </summary>
        protected override void OnAddUnits()
        {
            Add(
                Unit.dBm,	// Unit of measurement
                (short)-63 /* defaultValue */ ,
                (short)0 /* slowestPollRateInSeconds */ ,
                UnitOptions.IsPain | UnitOptions.Statistics /* Unit options */
                );
        }


        /// <summary>
        /// Called to prepare a unit of information element descriptor.
        /// </summary>
        /// <param name="unitDescriptor">
        /// An instance of <see cref="UnitDescriptor{T}"/> for the units added in OnAddUnits.
        /// </param>
        protected override void OnPrepareUnit(UnitDescriptor<System.Int16> unitDescriptor)
        {
            unitDescriptor.ValueRange.Set(
                (short)-63 /* Minimum */ ,
                (short)0 /* Maximum */
                );
        }
    }
}
