/*
 * Describes the HSPA and HSPA+ downlink first block error rate as a percentage indexed by carrier
 * (dimension 0) and MIMO stream (dimension 1), and colours its values by band. Its single shared
 * instance supplies the dimension ranges and coordinate keys that
 * HspaDschBlockErrorRateFirstComposer uses.
 */
namespace NORRIRA.InformationElement
{
	using System.Windows.Media;

	using NORRIRA.DataModel;
	using NORRIRA.Domain.Refinement;
	using NORRIRA.IdentityRepository;
	using NORRIRA.Refinement.InformationElement;
	using NORRIRA.Refinement.Utility;

    [RadioTechnology(RadioTechnology.Hspa)]
    [RadioTechnology(RadioTechnology.HspaPlus)]
    [Description(InformationElementIdentity.HspaDschBlockErrorRateFirst)]
    [MeasurementCategory(MeasurementCategory.Throughput)]
    [Group(GroupCategory.NeverShownExceptForExpertMode)]
    [MiscCategory(MiscCategory.Throughput)]

    [MultidimensionalPropertyAccessor(PropertyAccessorType.Range, 0, InformationElementDimensionIdentity.HspaDschCarrierIndex)]
    [MultidimensionalPropertyAccessor(PropertyAccessorType.Range, 1, InformationElementDimensionIdentity.MimoDataStreamIndex)]
    public sealed partial class HspaDschBlockErrorRateFirstDescriptor : PercentageDescriptorBase
    {
        protected override void OnPrepareUnit(UnitDescriptor<double> unitDescriptor)
        {
            // Values span 0 to 100. Within that span, 0–20 is marked acceptable in green, 20–50
            // acceptable in yellow and 50–100 unacceptable in red, so neighbouring bands share
            // their end points at 20 and 50.
            unitDescriptor.ValueRange.Set(min: 0, max: 100);
            unitDescriptor.ValueRange.AddSubRange(min: 0, max: 20, operators: SR.Acceptable, color: Colors.Green);
            unitDescriptor.ValueRange.AddSubRange(min: 20, max: 50, operators: SR.Acceptable, color: Colors.Yellow);
            unitDescriptor.ValueRange.AddSubRange(min: 50, max: 100, operators: SR.Unacceptable, color: Colors.Red);
        }

        private static readonly HspaDschBlockErrorRateFirstDescriptor OneAndOnlyInstance = new HspaDschBlockErrorRateFirstDescriptor();

        public static HspaDschBlockErrorRateFirstDescriptor Instance
        {
            get{ return HspaDschBlockErrorRateFirstDescriptor.OneAndOnlyInstance; }
        }
    }
}
