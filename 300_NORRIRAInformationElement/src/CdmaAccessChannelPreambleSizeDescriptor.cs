/*
 * Describes the CdmaAccessChannelPreambleSize element for 1xRTT and EV-DO, listing its categories
 * and group. A single shared instance declares a Number unit that covers the whole byte range.
 */
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    [Description(InformationElementIdentity.CdmaAccessChannelPreambleSize)]
    [SinglePropertyAccessor(PropertyAccessorType.Int)]
    [MiscCategory(MiscCategory.Cdma)]
    [RadioTechnology(RadioTechnology.Cdma2000_1xRtt)]
    [RadioTechnology(RadioTechnology.CdmaEvDo)]
    [MeasurementCategory(MeasurementCategory.NetworkQuality)]
    [Group(GroupCategory.Misc)]
    public sealed partial class CdmaAccessChannelPreambleSizeDescriptor : ConcreteInformationElementDescriptor<byte>
    {
        /// <summary>
        /// Created during type initialization; callers reach it through Instance.
        /// </summary>
        private static readonly CdmaAccessChannelPreambleSizeDescriptor OneAndOnlyInstance = new CdmaAccessChannelPreambleSizeDescriptor();

        public static CdmaAccessChannelPreambleSizeDescriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }

        protected sealed override void OnAddUnits()
        {
            // byte.MinValue to byte.MaxValue is 0 to 255, so every byte the element can hold lies
            // inside this range.
            Add(Unit.Number, byte.MinValue, byte.MaxValue, UnitOptions.IndexMeansRangeValueFromProperty | UnitOptions.Default);
        }


        protected override void OnPrepareUnit(UnitDescriptor<byte> unitDescriptor)
        {
            // Matches the range declared in OnAddUnits; the two must be kept equal.
            unitDescriptor.ValueRange.Set(byte.MinValue, byte.MaxValue);
        }
    }
}
