/*
 * Base for composers that emit WifiScanState events. Create wraps the time, this provider's
 * identity and the OnOff value in one event and passes it to Send.
 */
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.InformationElement
{
	[ComposesInformationElement(InformationElementIdentity.WifiScanStateIdentity)]
	public abstract class WifiScanStateComposer : Composer
	{
		protected void Create(UtcTime utcTime, OnOff value)
		{
			Send(new WifiScanState(utcTime, ProviderInstanceIdentity, value));
		}
	}
}
