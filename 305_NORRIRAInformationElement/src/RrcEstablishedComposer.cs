/*
 * Base for composers that emit RrcEstablished events. CreateRrcEstablished wraps the time, this
 * provider's identity and a possibly null cause in one event and passes it to Send.
 */
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.InformationElement
{
	[ComposesInformationElement(InformationElementIdentity.RrcEstablishedIdentity)]
	public abstract class RrcEstablishedComposer : Composer
	{
		protected void CreateRrcEstablished(UtcTime utcTime, EstablishmentCause? value)
		{
			Send(new RrcEstablished(utcTime, ProviderInstanceIdentity, value));
		}
	}
}
