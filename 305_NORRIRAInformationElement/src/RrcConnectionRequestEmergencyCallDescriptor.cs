/*
 * Descriptor for the emergency-call-cause RRC connection request event, tagged for TD-SCDMA and
 * LTE in the Rr category. NoValueEventContract is its contract type.
 */
namespace NORRIRA.InformationElement
{
	using NORRIRA.DataModel;
	using NORRIRA.Domain.Refinement;
	using NORRIRA.Domain.Refinement.Contract;
	using NORRIRA.IdentityRepository;
	using NORRIRA.Refinement.Contract;
	using NORRIRA.Refinement.InformationElement;

	[Description(InformationElementIdentity.RrcConnectionRequestEmergencyCall)]
	[ContractType(typeof(NoValueEventContract))]
	[DataModel.RadioTechnology(RadioTechnology.TdScdma)]
	[DataModel.RadioTechnology(RadioTechnology.Lte)]
	[MiscCategory(NORRIRA.Domain.Refinement.MiscCategory.Rr)]
	[SinglePropertyAccessor(PropertyAccessorType.Ordinary)]
	public sealed partial class RrcConnectionRequestEmergencyCallDescriptor : EventDescriptor<NotApplicable>
	{
		private static readonly RrcConnectionRequestEmergencyCallDescriptor OneAndOnlyInstance = new RrcConnectionRequestEmergencyCallDescriptor();

		public static RrcConnectionRequestEmergencyCallDescriptor Instance
		{
			get { return OneAndOnlyInstance; }
		}

		/// <summary>
		/// Rebuilds the event from only the contract's time and provider instance identity,
		/// wrapping the identity in a ProviderCompoundIdentity. No value is read, which mirrors the
		/// valueless contract made by ToContract.
		/// </summary>
		protected override InformationElement FromContract(InformationElementContract contract)
		{
			return new RrcConnectionRequestEmergencyCall(contract.Time, new ProviderCompoundIdentity(contract.ProviderInstanceIdentity));
		}
	}
}
