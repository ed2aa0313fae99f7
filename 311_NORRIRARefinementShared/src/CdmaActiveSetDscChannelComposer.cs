/*
 * Tracks CDMA context and the DSC list for a derived active-set composer. A choice task routes
 * equipment-disconnect, radio-technology, EV-DO revision and EV-DO route-update
 * traffic-channel-assignment inputs to private handlers, and those handlers may call the base
 * class's CreateOutOfContext with the input's timestamp. The latest radio-technology and EV-DO
 * revision elements are stored for subclasses to read. A decoded traffic-channel assignment that
 * carries a DSC array is copied into a byte list and handed to CreateIfChanged. If any optional
 * section on the way to that array is absent, the handler falls back to CreateOutOfContext.
 */
using System.Collections.Generic;
using NORRIRA.Decoder.Messages.Cdma;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;
using RadioTechnology = NORRIRA.InformationElement.RadioTechnology;

namespace NORRIRA.Refinement.Shared
{
  /// <summary>
  /// The four dependency attributes match the four Receive cases in BaseComposerTask, including the
  /// message identity.
  /// </summary>
  [ComposerDependency(InformationElementIdentity.RadioTechnology)]
  [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
  [ComposerDependency(InformationElementIdentity.EvdoRevision)]
  [ComposerDependency(MessageIdentity.EvdoRouteUpdateProtocolTrafficChannelAssignment)]
  public abstract class CdmaActiveSetDscChannelComposer : NORRIRA.InformationElement.CdmaActiveSetDscChannelComposer
  {
    protected NORRIRA.Refinement.Composer.IComposerTask BaseComposerTask
    {
      get
      {
        // Element branches match on IsInformationElement, and the message branch matches on
        // IsMessage. The builder is called again on every read.
        return ComposerTaskBuilder.Choice
          (
          ComposerTaskBuilder.Receive<EquipmentDisconnect>
          (
          ie => ie.IsInformationElement( InformationElementIdentity.EquipmentDisconnect ),
          OnEquipmentDisconnect
          ),
          ComposerTaskBuilder.Receive<RadioTechnology>
          (
          ie => ie.IsInformationElement( InformationElementIdentity.RadioTechnology ),
          OnRadioTechnology
          ),
          ComposerTaskBuilder.Receive<EvdoRevision>
          (
          ie => ie.IsInformationElement( InformationElementIdentity.EvdoRevision ),
          OnEvdoRevision
          ),
          ComposerTaskBuilder.Receive<EvdoRouteUpdateProtocolTrafficChannelAssignment>
          (
          msg => msg.IsMessage( MessageIdentity.EvdoRouteUpdateProtocolTrafficChannelAssignment ),
          OnEvdoRouteUpdateProtocolTrafficChannelAssignment
          )
          );
      }
    }

    protected CdmaActiveSetDscChannelComposer( )
      : base( )
    { }

    private RadioTechnology latestRadioTechnology;
    protected RadioTechnology LatestRadioTechnology
    {
      get { return this.latestRadioTechnology; }
      private set { this.latestRadioTechnology = value; }
    }

    private EvdoRevision latestEvdoRevision;
    protected EvdoRevision LatestEvdoRevision
    {
      get { return this.latestEvdoRevision; }
      private set { this.latestEvdoRevision = value; }
    }

    private void OnEquipmentDisconnect( EquipmentDisconnect ie )
    {
      // Makes the call on every disconnect without touching stored state.
      base.CreateOutOfContext( ie.UtcTime );
    }

    private void OnRadioTechnology( RadioTechnology ie )
    {
      // Only a non-null, valid element with a value other than CDMA1x makes the call. A CDMA1x,
      // null or invalid element does not.
      if (
        NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndIsValid( ie )
        && ie.Value != NORRIRA.IdentityRepository.RadioTechnology.CDMA1x
        )
      {
        base.CreateOutOfContext( ie.UtcTime );
      }

      // Stored even when null or invalid, so this is the last element received.
      this.LatestRadioTechnology = ie;
    }

    private void OnEvdoRevision( EvdoRevision ie )
    {
      // Here the value is not checked, and failing the null-and-validity check alone triggers the
      // call.
      if (
        !NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndIsValid( ie )
        )
      {
        base.CreateOutOfContext( ie.UtcTime );
      }

      // Stored regardless of the check's outcome.
      this.LatestEvdoRevision = ie;
    }

    private void OnEvdoRouteUpdateProtocolTrafficChannelAssignment( EvdoRouteUpdateProtocolTrafficChannelAssignment msg )
    {
      // If decoding fails, the handler does nothing at all: neither CreateIfChanged nor
      // CreateOutOfContext is called.
      if ( msg.TryDecodeMessage() )
      {
        // Each optional section is tested in order from the outer assignment down to DSC_Array,
        // and the && chain stops at the first null. A missing Rev A section, gain section,
        // MAC-index section or array all lead to the else branch.
        if (
          msg.TrafficChannelAssignment != null
          && msg.TrafficChannelAssignment.OptionalieEV_DO_TrafficChannelAssignment_RevA != null
          && msg.TrafficChannelAssignment.OptionalieEV_DO_TrafficChannelAssignment_RevA.OptionalINCL_RAChannelGainIncluded != null
          && msg.TrafficChannelAssignment.OptionalieEV_DO_TrafficChannelAssignment_RevA.OptionalINCL_RAChannelGainIncluded.OptionalMACIndexMSBsIncluded != null
          && msg.TrafficChannelAssignment.OptionalieEV_DO_TrafficChannelAssignment_RevA.OptionalINCL_RAChannelGainIncluded.OptionalMACIndexMSBsIncluded.DSC_Array != null
         )
        {
          // A fresh list is built on every message, with entries in array order. For example, a
          // three-entry DSC_Array gives a three-byte list, and an empty array gives an empty list
          // that still reaches CreateIfChanged.
          List<byte> dscList = new List<byte>();
          foreach (var dsc in msg.TrafficChannelAssignment.OptionalieEV_DO_TrafficChannelAssignment_RevA.OptionalINCL_RAChannelGainIncluded.OptionalMACIndexMSBsIncluded.DSC_Array)
          {
            dscList.Add(dsc);
          }

          // The message's timestamp and the copied list are passed together.
          this.CreateIfChanged( msg.UtcTime, dscList);
        }
        else
        {
          // Reached only for a decoded message that lacks some part of the path to DSC_Array.
          base.CreateOutOfContext( msg.UtcTime );
        }
      }
    }
    
  }
}
