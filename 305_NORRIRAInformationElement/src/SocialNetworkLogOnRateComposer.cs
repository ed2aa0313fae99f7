/*
 * Base for composers of SocialNetworkLogOnRate; Create wraps a time and a rate with this
 * composer's ProviderInstanceIdentity and hands the event to Send.
 */
using NORRIRA.DataModel;
using NORRIRA.Refinement.Composer;
using NORRIRA.IdentityRepository;
namespace NORRIRA.InformationElement
{
#pragma warning disable 1591
	[ComposesInformationElement(InformationElementIdentity.SocialNetworkLogOnRate)]
	public abstract class SocialNetworkLogOnRateComposer:Composer{
		protected void Create(UtcTime utcTime,double value){
			Send(new SocialNetworkLogOnRate(utcTime,ProviderInstanceIdentity,value));
		}
	}
#pragma warning restore 1591
}
