/*
 * Abstract base for a downlink block error count composer that keeps the most recent WCDMA
 * downlink transport channel identity and reports out-of-context conditions. BaseComposerTask
 * supplies a receive task that sends identity and equipment-disconnect inputs to the private
 * handlers in this class, and the stored identity is read through
 * LatestWcdmaTransportChannelDownlinkIdentity. An identity that is not in context, or any
 * equipment disconnect, calls CreateOutOfContext with the input's time.
 */
using System;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;

namespace NORRIRA.Refinement.Shared
{
  /// <summary>
  /// Wcdma transport channel downlink block error count composer.
  /// </summary>
  [ComposerDependency(InformationElementIdentity.WcdmaTransportChannelDownlinkIdentity)]
  [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
  public abstract class WcdmaTransportChannelDownlinkBlockErrorCountComposer : NORRIRA.InformationElement.WcdmaTransportChannelDownlinkBlockErrorCountComposer
  {
    /// <summary>
    /// Static filters, shared by all instances, for the two input kinds handled here.
    /// </summary>
    private static Predicate<IIdentifiable> isLatestWcdmaTransportChannelDownlinkIdentity = ie =>
      ie.IsInformationElement(InformationElementIdentity.WcdmaTransportChannelDownlinkIdentity);

    private static Predicate<IIdentifiable> isEquipmentDisconnect = ie =>
      ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect);

    private WcdmaTransportChannelDownlinkIdentity latestWcdmaTransportChannelDownlinkIdentity = null;

    /// <summary>
    /// BaseComosers wcdma transport channel downlink task.
    /// </summary>
    protected IComposerTask BaseComposerTask
    {
      get
      {
        // Each get builds a fresh Choice task that passes a matching input to its handler.
        return ComposerTaskBuilder.Choice(
          ComposerTaskBuilder.Receive<WcdmaTransportChannelDownlinkIdentity>(isLatestWcdmaTransportChannelDownlinkIdentity, OnWcdmaTransportChannelDownlinkIdentity),
          ComposerTaskBuilder.Receive<EquipmentDisconnect>(isEquipmentDisconnect, OnEquipmentDisconnect)
          );
      }
    }

    /// <summary>
    /// Latest wcdma transport channel downlink identity.
    /// </summary>
    protected WcdmaTransportChannelDownlinkIdentity LatestWcdmaTransportChannelDownlinkIdentity
    {
      get { return latestWcdmaTransportChannelDownlinkIdentity; }
      // The setter is private, so only the identity handler changes the stored value while derived
      // classes may read it.
      private set { latestWcdmaTransportChannelDownlinkIdentity = value; }
    }

    /// <summary>
    /// Handle for wcdma transport channel downlink identity.
    /// </summary>
    private void OnWcdmaTransportChannelDownlinkIdentity(WcdmaTransportChannelDownlinkIdentity ie)
    {
      // Kept even when not in context, so code reading the property has to check context itself.
      LatestWcdmaTransportChannelDownlinkIdentity = ie;

      if (!Domain.Refinement.InformationElement.IsNotNullAndInContext(ie))
        CreateOutOfContext(ie.UtcTime);
    }

    /// <summary>
    /// Handle for equipment disconnect.
    /// </summary>
    private void OnEquipmentDisconnect(EquipmentDisconnect ie)
    {
      // The stored identity is kept when the equipment disconnects.
      CreateOutOfContext(ie.UtcTime);
    }
  }
}
