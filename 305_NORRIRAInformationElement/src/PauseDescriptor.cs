/*
 * Descriptor for the pause event. It declares EventContract<bool> as its contract type and turns
 * such a contract back into a Pause, reversing Pause.ToContract.
 */
namespace NORRIRA.InformationElement
{
	using NORRIRA.Domain.Refinement;
	using NORRIRA.Domain.Refinement.Contract;
	using NORRIRA.IdentityRepository;
	using NORRIRA.Refinement.Contract;
	using NORRIRA.Refinement.InformationElement;

	[Description(InformationElementIdentity.Pause)]
	[ContractType(typeof(EventContract<bool>))]
	[SinglePropertyAccessor(PropertyAccessorType.Ordinary)]
	public sealed partial class PauseDescriptor : EventDescriptor<NotApplicable>
	{
		private static readonly PauseDescriptor OneAndOnlyInstance = new PauseDescriptor();

		public static PauseDescriptor Instance
		{
			get { return OneAndOnlyInstance; }
		}

		/// <summary>
		/// The cast is unchecked, so any other contract type throws InvalidCastException here.
		/// </summary>
		protected override InformationElement FromContract(InformationElementContract informationElementContract)
		{
			return new Pause((EventContract<bool>)informationElementContract);
		}
	}
}
