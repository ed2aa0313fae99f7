/*
 * Descriptor for the resume event. It declares EventContract<bool> as its contract type and turns
 * such a contract back into a Resume, reversing Resume.ToContract.
 */
namespace NORRIRA.InformationElement
{
	using NORRIRA.Domain.Refinement;
	using NORRIRA.Domain.Refinement.Contract;
	using NORRIRA.IdentityRepository;
	using NORRIRA.Refinement.Contract;
	using NORRIRA.Refinement.InformationElement;

	[Description(InformationElementIdentity.Resume)]
	[ContractType(typeof(EventContract<bool>))]
	[SinglePropertyAccessor(PropertyAccessorType.Ordinary)]
	public sealed partial class ResumeDescriptor : EventDescriptor<NotApplicable>
	{
		private static readonly ResumeDescriptor OneAndOnlyInstance = new ResumeDescriptor();

		public static ResumeDescriptor Instance
		{
			get { return OneAndOnlyInstance; }
		}

		/// <summary>
		/// The cast is unchecked, so a contract of any other type throws InvalidCastException.
		/// </summary>
		protected override InformationElement FromContract(InformationElementContract informationElementContract)
		{
			return new Resume((EventContract<bool>)informationElementContract);
		}
	}
}
