/*
 * Base for composers of network connectivity events: the three attributes declare the attempt,
 * connect and disconnect identities it emits, and the three protected methods build one event of
 * each kind from the given time and the composer's ProviderInstanceIdentity and pass it to Send.
 */
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Utility;
using NORRIRA.DataModel;
using NORRIRA.Business;
using NORRIRA.IdentityRepository;

namespace NORRIRA.InformationElement
{
  [ComposesInformationElement(InformationElementIdentity.EventNetworkConnectAttempt)]
  [ComposesInformationElement(InformationElementIdentity.EventNetworkConnect)]
  [ComposesInformationElement(InformationElementIdentity.EventNetworkDisconnect)]
  public abstract class NetworkConnectComposer : Composer
  {
    protected void CreateConnectAttempt(UtcTime utcTime, NetworkConnectMode value)
    {
      Send(new NetworkConnectAttempt(utcTime, ProviderInstanceIdentity, value));
    }

    protected void CreateConnect(UtcTime utcTime, NetworkConnectInformation value)
    {
      Send(new NetworkConnect(utcTime, ProviderInstanceIdentity, value));
    }

    /// <summary>
    /// Takes only a time, since the disconnect event is built from the time and identity alone with
    /// no payload.
    /// </summary>
    protected void CreateDisconnect(UtcTime utcTime)
    {
      Send(new NetworkDisconnect(utcTime, ProviderInstanceIdentity));
    }
  }
}
