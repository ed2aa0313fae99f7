/*
 * Describes an integer measurement indexed by three dimensions: carrier at position 0, MIMO stream
 * at 1 and HARQ process at 2, each read through a reversed-range accessor. The attributes list
 * position 2 first, but each accessor is tied to its position by the number it carries. Its number
 * unit and the value range prepared for each unit both span 0 to 100.
 */
namespace NORRIRA.InformationElement
{
	using NORRIRA.DataModel;
	using NORRIRA.Domain.Refinement;
	using NORRIRA.IdentityRepository;
	using NORRIRA.Refinement.InformationElement;
	using NORRIRA.Refinement.Utility;

    [RadioTechnology(RadioTechnology.HspaPlus)]
    [Description(InformationElementIdentity.HspaDschBlockErrorCountResidualPerHarqProcess)]
    [MeasurementCategory(MeasurementCategory.Throughput)]
    [Group(GroupCategory.NeverShownExceptForExpertMode)]
    [MiscCategory(MiscCategory.Throughput)]

    [MultidimensionalPropertyAccessor(PropertyAccessorType.RangeReversed, 2, InformationElementDimensionIdentity.HspaHarqProcess)]
    [MultidimensionalPropertyAccessor(PropertyAccessorType.RangeReversed, 0, InformationElementDimensionIdentity.HspaDschCarrierIndex)]
    [MultidimensionalPropertyAccessor(PropertyAccessorType.RangeReversed, 1, InformationElementDimensionIdentity.MimoDataStreamIndex)]
    
    public sealed partial class HspaDschBlockErrorCountResidualPerHarqProcessDescriptor : ConcreteInformationElementDescriptor<int>
    {
        protected sealed override void OnAddUnits()
        {
            // The bounds given here match the range OnPrepareUnit sets, so the unit and its
            // prepared range agree on 0 to 100.
            this.Add(Unit.Number, 0, 100);
        }

        protected override void OnPrepareUnit(UnitDescriptor<int> unitDescriptor)
        {
            unitDescriptor.ValueRange.Set(0, 100);
        }

        /// <summary>
        /// Built once when the type is first used; Instance always returns this same object, so
        /// callers share one descriptor.
        /// </summary>
        private static readonly HspaDschBlockErrorCountResidualPerHarqProcessDescriptor OneAndOnlyInstance = new HspaDschBlockErrorCountResidualPerHarqProcessDescriptor();

        public static HspaDschBlockErrorCountResidualPerHarqProcessDescriptor Instance
        {
            get { return HspaDschBlockErrorCountResidualPerHarqProcessDescriptor.OneAndOnlyInstance; }
        }
    }
}
