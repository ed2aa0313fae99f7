/*
 * Base for composers that emit the three SMS events named in its attributes. Each Create method
 * stamps the given time and this provider's identity onto a new event and passes it to Send. Only
 * the received event carries a value, a string.
 */
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.InformationElement
{
	[ComposesInformationElement(InformationElementIdentity.SmsErrorIdentity)]
	[ComposesInformationElement(InformationElementIdentity.SmsSentIdentity)]
	[ComposesInformationElement(InformationElementIdentity.SmsReceivedIdentity)]
	public abstract class SmsEventComposer : Composer
	{
		protected void CreateSmsError(UtcTime utcTime)
		{
			Send(new SmsError(utcTime, ProviderInstanceIdentity));
		}

		protected void CreateSmsSent(UtcTime utcTime)
		{
			Send(new SmsSent(utcTime, ProviderInstanceIdentity));
		}

		protected void CreateSmsReceived(UtcTime utcTime, string value)
		{
			Send(new SmsReceived(utcTime, ProviderInstanceIdentity, value));
		}
	}
}
