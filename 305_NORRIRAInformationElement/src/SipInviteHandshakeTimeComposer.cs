/*
 * Base for composers of SipInviteHandshakeTime; a subclass calls Create, which builds the event
 * with the given time and this composer's ProviderInstanceIdentity and hands it to Send.
 */
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
namespace NORRIRA.InformationElement
{
#pragma warning disable 1591
	[ComposesInformationElement(InformationElementIdentity.SipInviteHandshakeTime)]
	public abstract class SipInviteHandshakeTimeComposer:Composer{
		protected void Create(UtcTime utcTime,Business.Duration value){
			Send(new SipInviteHandshakeTime(utcTime,ProviderInstanceIdentity,value));
		}
	}
#pragma warning restore 1591
}
