/*
 * Abstract base that publishes the GSM T3212 value decoded from System Information 3 messages and
 * marks it out of context on equipment disconnect. Derived classes get both receivers through
 * BaseComposerTask and can override the disconnect handling.
 */
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Domain.Refinement;
using NORRIRA.InformationElement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.Refinement.Shared {
  [ComposerDependency(InformationElementIdentity.ServingCellIdentityShortProtocolInformationElement)]
  [ComposerDependency(MessageIdentity.SystemInformation3LayerThreeMessage)]
  public abstract class GsmT3212Composer : NORRIRA.InformationElement.GsmT3212Composer {
    #region Protected

    protected virtual IComposerTask BaseComposerTask {
      get {
        return ComposerTaskBuilder.Choice(
          ComposerTaskBuilder.Receive<SystemInformation3>(msg => msg.IsMessage(MessageIdentity.SystemInformation3LayerThreeMessage), OnSystemInformation3),
          ComposerTaskBuilder.Receive<EquipmentDisconnect>(ie => ie.IsInformationElement(InformationElementIdentity.ServingCellIdentityShortProtocolInformationElement), OnEquipmentDisconnect)
        );
      }
    }
    protected virtual void OnEquipmentDisconnect(EquipmentDisconnect ie) {
      base.CreateOutOfContext(ie.UtcTime);
    }
    #endregion

    #region Private

    private void OnSystemInformation3(SystemInformation3 msg) {
      // A message that fails to decode, or lacks a control channel description or T3212, produces
      // nothing and leaves the previous value in place.
      if (msg.TryDecodeMessage() && msg.ControlChannelDescription != null) {
        if (msg.ControlChannelDescription.T3212 != null) {
          // Integer division truncates, so a timerValue of 245 gives 24, which is then stored as a
          // byte.
          int t3212 = msg.ControlChannelDescription.T3212.timerValue / 10;
          base.CreateIfChanged(msg.UtcTime, (byte)t3212);
        }
      }
    }
    #endregion
  }
}
