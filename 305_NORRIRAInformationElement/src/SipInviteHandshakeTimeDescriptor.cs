/*
 * Singleton descriptor for SipInviteHandshakeTime. Its attributes declare the event's category,
 * contract type and accessor kind, and FromContract turns a stored contract back into the event.
 */
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;
namespace NORRIRA.InformationElement
{
#pragma warning disable 1591
	[MiscCategory(MiscCategory.Eventfulness)]
	[ContractType(typeof(EventContract<double?>))]
	[MeasurementCategory(MeasurementCategory.Quantity)]
	[SinglePropertyAccessor(PropertyAccessorType.SinglePropertyAccessor)]
	[Description(InformationElementIdentity.SipInviteHandshakeTime)]
	public sealed partial class SipInviteHandshakeTimeDescriptor:EventDescriptor<double>{
		//	fields
		static readonly SipInviteHandshakeTimeDescriptor OneAndOnlyInstance;
		//	properties
		public static SipInviteHandshakeTimeDescriptor Instance{get{return OneAndOnlyInstance;}}
		//	implementation
		protected override NORRIRA.Domain.Refinement.InformationElement FromContract(InformationElementContract contract){
			// The cast throws if the contract is not an EventContract<double?>; that type must
			// stay in step with the ContractType attribute and with the event's ToContract.
			return new SipInviteHandshakeTime((EventContract<double?>)contract);
		}
		/// <summary>
		/// Runs once before Instance is first read, so every caller shares one descriptor.
		/// </summary>
		static SipInviteHandshakeTimeDescriptor(){
			OneAndOnlyInstance=new SipInviteHandshakeTimeDescriptor();
		}
	}
#pragma warning restore 1591
}
