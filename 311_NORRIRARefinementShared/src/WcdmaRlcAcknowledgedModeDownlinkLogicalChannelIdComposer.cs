/*
 * Emits out-of-context values for the WCDMA RLC acknowledged mode downlink logical channel id on
 * three events: a valid RRC state equal to CellDchCellFach, an RRC state that fails validation,
 * and equipment disconnect. SharedComposerTask routes each matched element to its handler, which
 * stamps the output with that element's own UTC time. The class keeps no state between inputs.
 */
using NORRIRA.DataModel;
using NORRIRA.Refinement.Composer;
using NORRIRA.IdentityRepository;
using FrInformationElement = NORRIRA.Domain.Refinement.InformationElement;
using FrRrcStateValue = NORRIRA.Business.RrcStateValue;

namespace NORRIRA.Refinement.Shared
{
  /// <summary>
  /// An abstract class to be used as a base for WcdmaRlcAcknowledgedModeDownlinkLogicalChannelId
  /// </summary>
  [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
  [ComposerDependency(InformationElementIdentity.WcdmaRrcStateIdentifier)]
  public abstract class WcdmaRlcAcknowledgedModeDownlinkLogicalChannelIdComposer : NORRIRA.InformationElement.WcdmaRlcAcknowledgedModeDownlinkLogicalChannelIdComposer
  {
    /// <summary>  
    /// This is the composer task for the rlcacknowledgedmodedownlinkchannel.
    /// </summary>
    protected NORRIRA.Refinement.Composer.IComposerTask SharedComposerTask 
    {
      get
      {
        return ComposerTaskBuilder.Choice( new IComposerTask[] {
        ComposerTaskBuilder.Receive(
          (NORRIRA.DataModel.IIdentifiable ie) => ie.IsInformationElement(InformationElementIdentity.WcdmaRrcStateIdentifier),
          new ComposerHandler<NORRIRA.InformationElement.RrcState>(OnRrcState)),
        ComposerTaskBuilder.Receive(
          (NORRIRA.DataModel.IIdentifiable ie) => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect),
          new ComposerHandler<NORRIRA.InformationElement.EquipmentDisconnect>(OnEquipmentDisconnect))
        } );
      }
    }

    /// <summary>
    /// Called when an RrcState information element is received
    /// </summary>
    /// <param name="ie">The RrcState information element</param>
    private void OnRrcState(NORRIRA.InformationElement.RrcState ie)
    {
      if (FrInformationElement.IsNotNullAndIsValid(ie))
      {
        // Valid states other than CellDchCellFach produce no output from this handler.
        if (ie.Value == FrRrcStateValue.CellDchCellFach)
        {
          CreateOutOfContext(ie.UtcTime);
        }
      }
      else
      {
        // An RRC state that fails the validity check is handled the same as the CellDchCellFach
        // case.
        CreateOutOfContext(ie.UtcTime);
      }
    }

    private void OnEquipmentDisconnect(NORRIRA.InformationElement.EquipmentDisconnect ie)
    {
      // Fires on every disconnect, whatever RRC state arrived before.
      CreateOutOfContext(ie.UtcTime);
    }
  }
}
