/*
 * Detects hard handovers in the signalling by pairing a reconfiguration or radio bearer command
 * with the complete or failure reply that follows it. Information element handlers keep the latest
 * RRC state, WCDMA active set frequency and scrambling codes, and TD-SCDMA serving frequency and
 * cell parameter ID. Each command handler decodes its message and passes the downlink UARFCN, new
 * scrambling codes and cell parameter ID to CheckHardHandoverSetup. That method compares them with
 * the stored state and arms either an inter-frequency target (destinationUarfcn) or the
 * intra-frequency flag. A later complete or failure reply consumes what is armed, creates the
 * matching success or failure event and disarms it. A baton indication clears both; a measurement
 * control clears only the intra-frequency flag.
 */
using System;
using System.Collections.Generic;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.Composer;
using NORRIRA.DataModel;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Business;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using DecodedMessage = NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage;


namespace NORRIRA.Refinement.Shared
{
  // The attributes list the same message and information element identities that OnActivate
  // receives, including all five complete and five failure replies.
  [ComposerDependency(MessageIdentity.PHYSICAL_CHANNEL_RECONFIGURATION)]
  [ComposerDependency(MessageIdentity.TRANSPORT_CHANNEL_RECONFIGURATION)]
  [ComposerDependency(MessageIdentity.RADIO_BEARER_RECONFIGURATION)]
  [ComposerDependency(MessageIdentity.RADIO_BEARER_SETUP)]
  [ComposerDependency(MessageIdentity.RADIO_BEARER_RELEASE)]
  [ComposerDependency(MessageIdentity.MEASUREMENT_CONTROL)]
  [ComposerProducerIdentity(ProducerIdentity.Composer)]
  // WCDMA
  [ComposerDependency(InformationElementIdentity.WCDMA_ACTIVE_SET_UARFCN_DOWNLINK)]
  [ComposerDependency(InformationElementIdentity.WCDMA_ACTIVE_SET_SCRAMBLING_CODE)]
  // TDSCDMA
  [ComposerDependency(InformationElementIdentity.TDSCDMA_SERVING_PRIMARY_UARFCN)]
  [ComposerDependency(InformationElementIdentity.TDSCDMA_SERVING_CELL_PARAMETER_ID)]
  [ComposerDependency(InformationElementIdentity.RRC_STATE)]

  [ComposerDependency(MessageIdentity.COMPLETE_TRANSPORT_CHANNEL_RECONFIGURATION)]
  [ComposerDependency(MessageIdentity.COMPLETE_RADIO_BEARER_RECONFIGURATION)]
  [ComposerDependency(MessageIdentity.COMPLETE_RADIO_BEARER_SETUP)]
  [ComposerDependency(MessageIdentity.COMPLETE_RADIO_BEARER_RELEASE)]
  [ComposerDependency(MessageIdentity.COMPLETE_PHYSICAL_CHANNEL_RECONFIGURATION)]
  [ComposerDependency(MessageIdentity.FAILURE_RADIO_BEARER_RECONFIGURATION)]
  [ComposerDependency(MessageIdentity.FAILURE_RADIO_BEARER_SETUP)]
  [ComposerDependency(MessageIdentity.FAILURE_RADIO_BEARER_RELEASE)]
  [ComposerDependency(MessageIdentity.FAILURE_PHYSICAL_CHANNEL_RECONFIGURATION)]
  [ComposerDependency(MessageIdentity.FAILURE_TRANSPORT_CHANNEL_RECONFIGURATION)]
  public sealed class HardHandoverEventComposer : NORRIRA.InformationElement.HardHandoverEventComposer
  {
    // Gates detection: CheckHardHandoverSetup only arms a handover while this holds a valid
    // CELL_DCH value.
    private RrcState latestRrcState;
    // Non-null means an inter-frequency handover is armed. The complete and failure handlers check
    // this before the intra-frequency flag, so it wins when both are set.
    private Uarfcn destinationUarfcn;

    // Observed WCDMA state
    private WcdmaActiveSetUarfcnDownlink latestWcdmaActiveSetUarfcnDownlink;
    private WcdmaActiveSetScramblingCode latestWcdmaActiveSetScramblingCode;

    // Observed TDSCDMA state
    private TdscdmaServingPrimaryUarfcn latestTdscdmaServingPrimaryUarfcn;
    private TdscdmaServingCellParameterId latestTdscdmaServingCellParameterId;
    // Written only in the TD-SCDMA branch, including when that branch arms an inter-frequency
    // target. It is never reset, so it keeps the last command's cell parameter ID.
    private byte? targetTdscdmaServingCellParameterId = null;

    // Set when a same-frequency command targets a different cell, and cleared by the reply that
    // consumes it, a measurement control or a baton indication.
    private bool isIntraFrequencyHandoverInitialized;


    [System.Diagnostics.CodeAnalysis.SuppressMessage(
      "Microsoft.Maintainability",
      "CA1502:AvoidExcessiveComplexity",
      Justification = "This is the pattern we use and it is easily maintained")]
    protected override IComposerTask OnActivate()
    {
      // Each incoming item goes to the handler whose predicate matches it. The information element
      // handlers only overwrite their field, so detection always uses the state seen before the
      // command arrives.
      return ComposerTaskBuilder.Choice(
        ComposerTaskBuilder.Receive<PhysicalChannelReconfiguration>(
          msg => msg.IsMessage(MessageIdentity.PHYSICAL_CHANNEL_RECONFIGURATION),
          OnPhysicalChannelReconfiguration),
        ComposerTaskBuilder.Receive<DecodedMessage>(
          IsCompleteMessage,
          OnCompleteMessage),
        ComposerTaskBuilder.Receive<DecodedMessage>(
          IsFailureMessage,
          OnFailureMessage),
        ComposerTaskBuilder.Receive<MeasurementControl>(
          msg => msg.IsMessage(MessageIdentity.MEASUREMENT_CONTROL),
          (MeasurementControl msg) => { isIntraFrequencyHandoverInitialized = false; }),

        // Recieve some configuring commands that may indicate a hard handover has been made.
        ComposerTaskBuilder.Receive<RadioBearerSetup>(
          msg => msg.IsMessage(MessageIdentity.RADIO_BEARER_SETUP),
          OnRadioBearerSetup),
        ComposerTaskBuilder.Receive<RadioBearerRelease>(
          msg => msg.IsMessage(MessageIdentity.RADIO_BEARER_RELEASE),
          OnRadioBearerRelease),
        ComposerTaskBuilder.Receive<TransportChannelReconfiguration>(
          msg => msg.IsMessage(MessageIdentity.TRANSPORT_CHANNEL_RECONFIGURATION),
          OnTransportChannelReconfiguration),
        ComposerTaskBuilder.Receive<RadioBearerReconfiguration>(
          msg => msg.IsMessage(MessageIdentity.RADIO_BEARER_RECONFIGURATION),
          OnRadioBearerReconfiguration),

        // Inter-frequency handover information elements.
        ComposerTaskBuilder.Receive<WcdmaActiveSetUarfcnDownlink>(
          ie => ie.IsInformationElement(
            InformationElementIdentity.WCDMA_ACTIVE_SET_UARFCN_DOWNLINK),
          delegate(WcdmaActiveSetUarfcnDownlink ie)
          {
            // Keeps only the most recent element; CheckHardHandoverSetup reads the first entry of
            // its value list.
            this.latestWcdmaActiveSetUarfcnDownlink = ie;
          }),
        ComposerTaskBuilder.Receive<TdscdmaServingPrimaryUarfcn>(
          ie => ie.IsInformationElement(
            InformationElementIdentity.TDSCDMA_SERVING_PRIMARY_UARFCN),
          delegate(TdscdmaServingPrimaryUarfcn ie)
          {
            this.latestTdscdmaServingPrimaryUarfcn = ie;
          }),

        // Intra-frequency handover information elements.
        // We need to observe serving cell contexts. At least the RrcState.
        ComposerTaskBuilder.Receive<TdscdmaServingCellParameterId>(
          ie => ie.IsInformationElement(
            InformationElementIdentity.TDSCDMA_SERVING_CELL_PARAMETER_ID),
          delegate(TdscdmaServingCellParameterId ie)
          {
            this.latestTdscdmaServingCellParameterId = ie;
          }),
        ComposerTaskBuilder.Receive<RrcState>(
          ie => ie.IsInformationElement(InformationElementIdentity.RRC_STATE),
          delegate(RrcState ie)
          {
            this.latestRrcState = ie;
          }),
        ComposerTaskBuilder.Receive<WcdmaActiveSetScramblingCode>(
          ie => ie.IsInformationElement(
            InformationElementIdentity.WCDMA_ACTIVE_SET_SCRAMBLING_CODE),
          delegate(WcdmaActiveSetScramblingCode ie)
          {
            this.latestWcdmaActiveSetScramblingCode = ie;
          }));
    }

    // The new instance starts with no stored state and nothing armed.
    protected override IComposer OnCreateDefault()
    {
      return new HardHandoverEventComposer();
    }

    // Only these five replies can produce a success event; other messages do not match this
    // predicate.
    private static bool IsCompleteMessage(IIdentifiable msg)
    {
      return msg.IsMessage(MessageIdentity.COMPLETE_PHYSICAL_CHANNEL_RECONFIGURATION) ||
             msg.IsMessage(MessageIdentity.COMPLETE_RADIO_BEARER_SETUP) ||
             msg.IsMessage(MessageIdentity.COMPLETE_TRANSPORT_CHANNEL_RECONFIGURATION) ||
             msg.IsMessage(MessageIdentity.COMPLETE_RADIO_BEARER_RECONFIGURATION) ||
             msg.IsMessage(MessageIdentity.COMPLETE_RADIO_BEARER_RELEASE);
    }

    // Mirrors IsCompleteMessage for the five failure replies, which produce failure events
    // instead.
    private static bool IsFailureMessage(IIdentifiable msg)
    {
      return msg.IsMessage(MessageIdentity.FAILURE_PHYSICAL_CHANNEL_RECONFIGURATION) ||
             msg.IsMessage(MessageIdentity.FAILURE_RADIO_BEARER_SETUP) ||
             msg.IsMessage(MessageIdentity.FAILURE_TRANSPORT_CHANNEL_RECONFIGURATION) ||
             msg.IsMessage(MessageIdentity.FAILURE_RADIO_BEARER_RECONFIGURATION) ||
             msg.IsMessage(MessageIdentity.FAILURE_RADIO_BEARER_RELEASE);
    }

    // These commands gives information about uarfcn to transfer to. They doesn't initiate any hand over though
    private void OnPhysicalChannelReconfiguration(PhysicalChannelReconfiguration msg)
    {
      // An undecodable message is ignored and leaves any armed handover as it was.
      if (!msg.TryDecodeMessage()) return;
      Uarfcn downlinkUarfcn = msg.GetDownlinkUarfcn();
      IReadOnlyList<ScramblingCode> newScramblingCodes = msg.GetNewScramblingCodeSet();
      byte? targetCellParameterId = msg.GetCellParameterId();
      // With a baton indication, the decoded values are discarded and both armed states are
      // cleared without running the setup check.
      if (msg.GetBatonIndication())
      {
        destinationUarfcn = null;
        isIntraFrequencyHandoverInitialized = false;
        return;
      }
      CheckHardHandoverSetup(downlinkUarfcn, newScramblingCodes, targetCellParameterId);
    }

    // Handle of complete message - a valid hard hanovver event
    private void OnCompleteMessage(DecodedMessage msg)
    {
      // If both states are armed, only the inter-frequency event is created here. The intra flag
      // stays set, so the next complete reply produces an intra-frequency event.
      if (destinationUarfcn != null)
      {
        // The event is timestamped with the reply's UTC time, not the command's.
        CreateInterFrequencyHandover(msg.UtcTime, destinationUarfcn);
        destinationUarfcn = null;
      }
      else if (isIntraFrequencyHandoverInitialized)
      {        
        isIntraFrequencyHandoverInitialized = false;
        CreateIntraFrequencyHandover(msg.UtcTime);
      } 
    }
    
    //Handle of failure messages - a valid failure hard hanovver event
    private void OnFailureMessage(DecodedMessage msg)
    {
      // Uses the same precedence as OnCompleteMessage, but creates failure events; the
      // inter-frequency failure call takes no UARFCN.
      if (destinationUarfcn != null)
      {
        CreateInterFrequencyHandoverFailure(msg.UtcTime);
        destinationUarfcn = null;
      }
      else if (isIntraFrequencyHandoverInitialized)
      {        
        isIntraFrequencyHandoverInitialized = false;
        CreateIntraFrequencyHandoverFailure(msg.UtcTime);
      }
    }

    // A Radio Bearer Setup indicates a hard handover setup.
    private void OnRadioBearerSetup(RadioBearerSetup msg)
    {
      // Same flow as the other command handlers, with no baton check: decode, extract the target
      // values, then run the shared setup check.
      if (!msg.TryDecodeMessage()) return;
      Uarfcn downlinkUarfcn = msg.GetDownlinkUarfcn();
      IReadOnlyList<ScramblingCode> newScramblingCodes = msg.GetNewScramblingCodeSet();
      byte? targetCellParameterId = msg.GetCellParameterId();
      CheckHardHandoverSetup(downlinkUarfcn, newScramblingCodes, targetCellParameterId);
    }

    // A Radio Bearer Release may indicate a hard handover has been made.
    private void OnRadioBearerRelease(RadioBearerRelease msg)
    {
      if (!msg.TryDecodeMessage()) return;
      Uarfcn downlinkUarfcn = msg.GetDownlinkUarfcn();
      IReadOnlyList<ScramblingCode> newScramblingCodes = msg.GetNewScramblingCodeSet();
      byte? targetCellParameterId = msg.GetCellParameterId();
      CheckHardHandoverSetup(downlinkUarfcn, newScramblingCodes, targetCellParameterId);
    }

    // These commands gives information how to transfer to another cell only
    private void OnTransportChannelReconfiguration(TransportChannelReconfiguration msg)
    {
      if (!msg.TryDecodeMessage()) return;
      Uarfcn downlinkUarfcn = msg.GetDownlinkUarfcn();
      IReadOnlyList<ScramblingCode> newScramblingCodes = msg.GetNewScramblingCodeSet();
      byte? targetCellParameterId = msg.GetCellParameterId();
      CheckHardHandoverSetup(downlinkUarfcn, newScramblingCodes, targetCellParameterId);
    }

    // These commands gives information how to transfer to another cell only
    private void OnRadioBearerReconfiguration(RadioBearerReconfiguration msg)
    {
      if (!msg.TryDecodeMessage()) return;

      Uarfcn downlinkUarfcn = msg.GetDownlinkUarfcn();
      IReadOnlyList<ScramblingCode> newScramblingCodes = msg.GetNewScramblingCodeSet();
      byte? targetCellParameterId = msg.GetCellParameterId();
      CheckHardHandoverSetup(downlinkUarfcn, newScramblingCodes, targetCellParameterId);      
    }
          
    // Arms nothing unless the UARFCN is valid and the RRC state is CELL_DCH. When these checks
    // fail, earlier armed state is not cleared. If both WCDMA active set elements are in context,
    // the WCDMA branch is taken and the TD-SCDMA elements are not consulted.
    private void CheckHardHandoverSetup(Uarfcn uarfcn, IEnumerable<ScramblingCode> newScramblingCodes, byte? targetTdscdmaServingCellParameterId)
    {
      if (uarfcn.IsValid)
      {
        if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndIsValid(latestRrcState) &&
            latestRrcState.Value == RrcStateValue.CELL_DCH)
        {
          // We can try to spot hard handover. We can distinguish between inter- and intra-frequency
          // hard handover when detecting hard handover by checking the active set at hand.
          if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(latestWcdmaActiveSetUarfcnDownlink) &&
              NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(latestWcdmaActiveSetScramblingCode))
          {
            // Only the first active set frequency is compared. Example: active set frequency 10700
            // with a command for 10800 sets destinationUarfcn to 10800 and leaves the intra flag
            // untouched.
            if (uarfcn == latestWcdmaActiveSetUarfcnDownlink.Value[0])
            {
              // If the command carries no new scrambling codes, the loop does not run and the
              // intra flag is set.
              foreach (ScramblingCode newScramblingCode in newScramblingCodes)
              {
                // Example: active set codes {12, 40}. A command with {12} clears the flag and
                // returns, while one with {77} falls through and sets the flag.
                if (latestWcdmaActiveSetScramblingCode.Value.Contains(newScramblingCode))
                {
                  // Same frequency and at least one overlapping scrambling code indicates that we have a new PSC (PSC reconfiguration)
                  // and not a hard handover occurring.
                  this.isIntraFrequencyHandoverInitialized = false;
                  return;
                }
              }

              this.isIntraFrequencyHandoverInitialized = true;
            }
            else
            {
              // The intra flag is left as it was, so an earlier intra arming can still be consumed
              // after this inter-frequency event.
              this.destinationUarfcn = uarfcn;
            }
          }
          else if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(latestTdscdmaServingPrimaryUarfcn) &&
                   NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(latestTdscdmaServingCellParameterId) &&
                   targetTdscdmaServingCellParameterId.HasValue)
          {
            // This branch also requires the command to carry a cell parameter ID; without one,
            // nothing is armed for TD-SCDMA.
            this.targetTdscdmaServingCellParameterId = targetTdscdmaServingCellParameterId.Value;
            // A different serving frequency arms an inter-frequency target without touching the
            // intra flag.
            if (latestTdscdmaServingPrimaryUarfcn.Value != uarfcn)
            {
              this.destinationUarfcn = uarfcn;
            }
            else
            {
              // On TD-SCDMA, a same-frequency command drops any pending inter-frequency target and
              // arms an intra-frequency handover only when the target cell parameter ID differs.
              this.destinationUarfcn = null;
              // Example: serving cell parameter ID 35 with a target of 35 clears the flag, while a
              // target of 60 sets it.
              this.isIntraFrequencyHandoverInitialized =
                this.targetTdscdmaServingCellParameterId != latestTdscdmaServingCellParameterId.Value;
            }
          }
        }
      }
    }
  }
}
