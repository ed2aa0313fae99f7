/*
 * Describes the current PUSCH block-count element as a singleton descriptor over int values
 * carried in int-array contracts, read through a two-dimensional pixel-position accessor, and
 * registers one unitless range of 0 to 500 with accumulation options.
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
	[Description(InformationElementIdentity.EpsPuschTransmissionDistributionBlockCountCurrent)]
	[MultiplePropertyAccessor(PropertyAccessorType.PixelPosition, InformationElementDimensionIdentity._2D)]
	public sealed partial class EpsPuschTransmissionDistributionBlockCountCurrentDescriptor : ConcreteInformationElementDescriptor<int>
	{
		private static readonly EpsPuschTransmissionDistributionBlockCountCurrentDescriptor OneAndOnlyInstance = new EpsPuschTransmissionDistributionBlockCountCurrentDescriptor();

		public static EpsPuschTransmissionDistributionBlockCountCurrentDescriptor Instance => OneAndOnlyInstance;

		protected override NORRIRA.Domain.Refinement.InformationElement FromContract(InformationElementContract contract)
		{
			// Throws InvalidCastException if the contract does not carry an int-array payload.
			return new EpsPuschTransmissionDistributionBlockCountCurrent((InformationElementContract<int[]>)contract);
		}

		protected override void OnAddUnits()
		{
			Add(Unit.NoUnit, 0, 500, UnitOptions.Accumulate | UnitOptions.AccumulateToZero);
		}

		protected override void OnPrepareUnit(UnitDescriptor<int> unitDescriptor)
		{
			// Mirrors the 0 to 500 bounds passed to Add in OnAddUnits, so keep the two in step
			// when changing the range.
			unitDescriptor.ValueRange.Set(0, 500);
		}
	}
}
