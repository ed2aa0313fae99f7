/*
 * Descriptor for the originating-signalling-cause RRC connection request event, tagged for
 * TD-SCDMA and LTE in the Rr category. NoValueEventContract is its contract type, and it is
 * exposed as one shared instance.
 */
namespace NORRIRA.InformationElement
{
	using NORRIRA.DataModel;
	using NORRIRA.Domain.Refinement;
	using NORRIRA.Domain.Refinement.Contract;
	using NORRIRA.IdentityRepository;
	using NORRIRA.Refinement.Contract;
	using NORRIRA.Refinement.InformationElement;

	[Description(InformationElementIdentity.RrcConnectionRequestOriginatingSignaling)]
	[ContractType(typeof(NoValueEventContract))]
	[DataModel.RadioTechnology(RadioTechnology.TdScdma)]
	[DataModel.RadioTechnology(RadioTechnology.Lte)]
	[MiscCategory(NORRIRA.Domain.Refinement.MiscCategory.Rr)]
	[SinglePropertyAccessor(PropertyAccessorType.Ordinary)]
	public sealed partial class RrcConnectionRequestOriginatingSignalingDescriptor : EventDescriptor<NotApplicable>
	{
		/// <summary>
		/// Built once at type initialization; Instance returns it.
		/// </summary>
		private static readonly RrcConnectionRequestOriginatingSignalingDescriptor OneAndOnlyInstance = new RrcConnectionRequestOriginatingSignalingDescriptor();

		public static RrcConnectionRequestOriginatingSignalingDescriptor Instance
		{
			get { return OneAndOnlyInstance; }
		}

		/// <summary>
		/// Rebuilds the event from only the contract's time and provider instance identity, wrapped
		/// in a ProviderCompoundIdentity. No value is read, matching what ToContract writes.
		/// </summary>
		protected override InformationElement FromContract(InformationElementContract contract)
		{
			return new RrcConnectionRequestOriginatingSignaling(contract.Time, new ProviderCompoundIdentity(contract.ProviderInstanceIdentity));
		}
	}
}
