/*
 * Describes the CdmaAccessChannelMaxCapsuleSize element. Its attributes give the element's
 * identity, categories and its 1xRTT and EV-DO radio technologies. A single shared instance
 * declares one Number unit limited to values 0 to 7.
 */
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    [Description(InformationElementIdentity.CdmaAccessChannelMaxCapsuleSize)]
    [SinglePropertyAccessor(PropertyAccessorType.Int)]
    [MiscCategory(MiscCategory.Cdma)]
    [RadioTechnology(RadioTechnology.Cdma2000_1xRtt)]
    [RadioTechnology(RadioTechnology.CdmaEvDo)]
    [MeasurementCategory(MeasurementCategory.NetworkQuality)]
    [Group(GroupCategory.Misc)]
    public sealed partial class CdmaAccessChannelMaxCapsuleSizeDescriptor : ConcreteInformationElementDescriptor<byte>
    {
        /// <summary>
        /// Built once during type initialization and returned by every call to Instance.
        /// </summary>
        private static readonly CdmaAccessChannelMaxCapsuleSizeDescriptor OneAndOnlyInstance = new CdmaAccessChannelMaxCapsuleSizeDescriptor();

        public static CdmaAccessChannelMaxCapsuleSizeDescriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }

        protected sealed override void OnAddUnits()
        {
            // The bounds 0 to 7 are repeated in OnPrepareUnit, so a change here needs the same
            // change there.
            Add(Unit.Number, 0, 7, UnitOptions.IndexMeansRangeValueFromProperty | UnitOptions.Default);
        }

        protected override void OnPrepareUnit(UnitDescriptor<byte> unitDescriptor)
        {
            unitDescriptor.ValueRange.Set(0, 7);
        }

    }
}
