/*
 * Lets a derived composer raise a TcpHandshakeTime event. Create wraps the given value with the
 * time and the provider instance identity and passes it to the inherited Send, keeping no
 * reference to the event.
 */
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.InformationElement.Internal;

namespace NORRIRA.InformationElement
{
  [ComposesInformationElement(InformationElementIdentity.TcpHandshakeTime)]
  public abstract class TcpHandshakeTimeComposer
    : Composer
  {
    #region Protected Methods
    protected void Create(UtcTime utcTime, TcpHandshakeTimeValue value)
    {
      this.Send(new TcpHandshakeTime(utcTime, this.ProviderInstanceIdentity, value));
    }
    #endregion
  }
}
