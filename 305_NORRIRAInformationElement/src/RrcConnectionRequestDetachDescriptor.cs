/*
 * Descriptor for the detach-cause RRC connection request event, tagged for TD-SCDMA and LTE in the
 * Rr category. NoValueEventContract is its contract type.
 */
namespace NORRIRA.InformationElement
{
	using NORRIRA.DataModel;
	using NORRIRA.Domain.Refinement;
	using NORRIRA.Domain.Refinement.Contract;
	using NORRIRA.IdentityRepository;
	using NORRIRA.Refinement.Contract;
	using NORRIRA.Refinement.InformationElement;

	[Description(InformationElementIdentity.RrcConnectionRequestDetach)]
	[ContractType(typeof(NoValueEventContract))]
	[DataModel.RadioTechnology(RadioTechnology.TdScdma)]
	[DataModel.RadioTechnology(RadioTechnology.Lte)]
	[MiscCategory(NORRIRA.Domain.Refinement.MiscCategory.Rr)]
	[SinglePropertyAccessor(PropertyAccessorType.Ordinary)]
	public sealed partial class RrcConnectionRequestDetachDescriptor : EventDescriptor<NotApplicable>
	{
		private static readonly RrcConnectionRequestDetachDescriptor OneAndOnlyInstance = new RrcConnectionRequestDetachDescriptor();

		public static RrcConnectionRequestDetachDescriptor Instance
		{
			get { return OneAndOnlyInstance; }
		}

		/// <summary>
		/// Rebuilds the event from only the contract's time and provider instance identity,
		/// wrapping the identity in a ProviderCompoundIdentity. No value is read, which matches the
		/// valueless contract that ToContract produces.
		/// </summary>
		protected override InformationElement FromContract(InformationElementContract contract)
		{
			return new RrcConnectionRequestDetach(contract.Time, new ProviderCompoundIdentity(contract.ProviderInstanceIdentity));
		}
	}
}
