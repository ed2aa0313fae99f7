/*
 * Describes the accumulated PUSCH block-count element as a singleton descriptor over int values
 * carried in int-array contracts, read through a two-dimensional pixel-position accessor, and
 * registers one unitless range of 0 to 1,000,000 with accumulation options.
 */
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
	[MiscCategory(MiscCategory.Modulation)]
	[ContractType(typeof(InformationElementContract<int[]>))]
	[RadioTechnology(RadioTechnology.LteTdd)]
	[Description(InformationElementIdentity.EpsPuschTransmissionDistributionBlockCountAccumulated)]
	[MultiplePropertyAccessor(PropertyAccessorType.PixelPosition, InformationElementDimensionIdentity._2D)]
	public sealed partial class EpsPuschTransmissionDistributionBlockCountAccumulatedDescriptor : ConcreteInformationElementDescriptor<int>
	{
		private static readonly EpsPuschTransmissionDistributionBlockCountAccumulatedDescriptor OneAndOnlyInstance = new EpsPuschTransmissionDistributionBlockCountAccumulatedDescriptor();

		public static EpsPuschTransmissionDistributionBlockCountAccumulatedDescriptor Instance => OneAndOnlyInstance;

		protected override NORRIRA.Domain.Refinement.InformationElement FromContract(InformationElementContract contract)
		{
			// Throws InvalidCastException if the contract does not carry an int-array payload.
			return new EpsPuschTransmissionDistributionBlockCountAccumulated((InformationElementContract<int[]>)contract);
		}

		protected override void OnAddUnits()
		{
			Add(Unit.NoUnit, 0, 1000000, UnitOptions.Accumulate | UnitOptions.AccumulateToZero);
		}

		protected override void OnPrepareUnit(UnitDescriptor<int> unitDescriptor)
		{
			// Mirrors the 0 to 1,000,000 bounds passed to Add in OnAddUnits, so keep the two in
			// step when changing the range.
			unitDescriptor.ValueRange.Set(0, 1000000);
		}
	}
}
