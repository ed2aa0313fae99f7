/*
 * Singleton descriptor for SocialNetworkError. It declares a ComplexEventContract and a single
 * property accessor given int.MaxValue and the name "SocialNetworkError", and FromContract
 * rebuilds the event from a stored contract.
 */
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;
namespace NORRIRA.InformationElement
{
#pragma warning disable 1591
	[MiscCategory(MiscCategory.Eventfulness)]
	[ContractType(typeof(ComplexEventContract))]
	[SinglePropertyAccessor(int.MaxValue,InformationElementName,PropertyAccessorType.SinglePropertyAccessor)]
	[Description(InformationElementIdentity.SocialNetworkError)]
	public sealed partial class SocialNetworkErrorDescriptor:EventDescriptor<NotApplicable>{
		//	constants
		const string InformationElementName="SocialNetworkError";
		//	fields
		private static readonly SocialNetworkErrorDescriptor OneAndOnlyInstance;
		//	properties
		public static SocialNetworkErrorDescriptor Instance{get{return OneAndOnlyInstance;}}
		//	implementation
		protected override NORRIRA.Domain.Refinement.InformationElement FromContract(InformationElementContract contract){
			// The cast throws if the contract is not a ComplexEventContract, so it must stay in
			// step with the ContractType attribute.
			return new SocialNetworkError((ComplexEventContract)contract);
		}
		/// <summary>
		/// Runs once before Instance is first read, so every caller shares one descriptor.
		/// </summary>
		static SocialNetworkErrorDescriptor(){
			OneAndOnlyInstance = new SocialNetworkErrorDescriptor();
		}
	}
#pragma warning restore 1591
}
