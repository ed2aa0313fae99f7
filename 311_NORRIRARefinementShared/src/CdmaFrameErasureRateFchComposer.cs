/*
 * Derives a fundamental channel frame erasure ratio from the top-level error and frame counts of
 * decoded CDMA power measurement reports. OnActivate builds a Choice of Receive tasks, each
 * filtered by an identity predicate. These route radio technology, equipment disconnect, phone
 * state, both kinds of handoff completion and power measurement reports to their handlers. Only a
 * decoded report with usable counts reaches Create. Handoff completions, a non-CDMA2000 radio
 * technology, a valid disconnect and call start or end all call CreateOutOfContext. Items that
 * fail decoding or validity checks make no call.
 */
using NORRIRA.Business;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.Cdma;
using NORRIRA.Domain.Refinement;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Utility;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.Refinement.Shared
{
  [ComposerProducerIdentity(NORRIRA.IdentityRepository.ProducerIdentity.Internal)]
  [ComposerDependency(NORRIRA.IdentityRepository.InformationElementIdentity.EquipmentDisconnect)]
  [ComposerDependency(NORRIRA.IdentityRepository.InformationElementIdentity.RadioTechnology)]
  [ComposerDependency(NORRIRA.IdentityRepository.MessageIdentity.RtchHandoffCompletion)]
  [ComposerDependency(NORRIRA.IdentityRepository.MessageIdentity.RtchExtendedHandoffCompletion)]
  [ComposerDependency(NORRIRA.IdentityRepository.MessageIdentity.RtchPowerMeasurementReport)]
  [ComposerDependency(NORRIRA.IdentityRepository.InformationElementIdentity.CdmaPhoneState)]
  public sealed class CdmaFrameErasureRateFchComposer : NORRIRA.InformationElement.CdmaFrameErasureRateFchComposer
  {

    protected override IComposerTask OnActivate()
    {
      return ComposerTaskBuilder.Choice(
          ComposerTaskBuilder.Receive<RadioTechnology>(ie => ie.IsInformationElement(NORRIRA.IdentityRepository.InformationElementIdentity.RadioTechnology), OnRadioTechnology),
          ComposerTaskBuilder.Receive<EquipmentDisconnect>(ie => ie.IsInformationElement(NORRIRA.IdentityRepository.InformationElementIdentity.EquipmentDisconnect), OnEquipmentDisconnect),
          ComposerTaskBuilder.Receive<CdmaPhoneState>(ie => ie.IsInformationElement(NORRIRA.IdentityRepository.InformationElementIdentity.CdmaPhoneState), OnCdmaPhoneState),
          ComposerTaskBuilder.Receive<RtchHandoffCompletion>(msg => msg.IsMessage(NORRIRA.IdentityRepository.MessageIdentity.RtchHandoffCompletion), OnRtchHandoffCompletion),
          ComposerTaskBuilder.Receive<RtchExtendedHandoffCompletion>(msg => msg.IsMessage(NORRIRA.IdentityRepository.MessageIdentity.RtchExtendedHandoffCompletion), OnRtchExtendedHandoffCompletion),
          ComposerTaskBuilder.Receive<RtchPowerMeasurementReport>(msg => msg.IsMessage(NORRIRA.IdentityRepository.MessageIdentity.RtchPowerMeasurementReport), OnRtchPowerMeasurementReport)
      );
    }

    protected override IComposer OnCreateDefault()
    {
      return new CdmaFrameErasureRateFchComposer();
    }

    private void OnRtchHandoffCompletion(RtchHandoffCompletion msg)
    {
      // A handoff completion that decodes calls CreateOutOfContext at the message time; one that
      // fails decoding is ignored.
      if (msg.TryDecodeMessage())
      {
        CreateOutOfContext(msg.UtcTime);
      }
    }

    private void OnRtchExtendedHandoffCompletion(RtchExtendedHandoffCompletion msg)
    {
      if (msg.TryDecodeMessage())
      {
        CreateOutOfContext(msg.UtcTime);
      }
    }

    private void OnRtchPowerMeasurementReport(RtchPowerMeasurementReport msg)
    {
      if (msg.TryDecodeMessage())
      {
        // Guards the division: zero frames would leave no ratio to compute, and more errors than
        // frames would give one above 1, so the report goes out of context instead.
        if (msg.PWR_MEAS_FRAMES == 0 ||
            msg.PWR_MEAS_FRAMES < msg.ERRORS_DETECTED)
        {
          CreateOutOfContext(msg.UtcTime);
          return;
        }
        
        // For example, 2 errors over 50 frames gives 0.04; the double cast stops integer division
        // from yielding 0.
        Create(msg.UtcTime, new PercentageValue(msg.ERRORS_DETECTED / (double)msg.PWR_MEAS_FRAMES));
      }
    }

    private void OnCdmaPhoneState(NORRIRA.InformationElement.CdmaPhoneState ie)
    {
      if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(ie))
      {
        // Only elements that pass IsNotNullAndInContext get here; StartIncall and EndIncall go out
        // of context, and values not listed make no call.
        switch (ie.Value)
        {
          case CdmaPhoneStateValue.StartIncall:
            CreateOutOfContext(ie.UtcTime);
            break;

          case CdmaPhoneStateValue.InCall:
            // noop, we stay in context waiting for a release
            break;

          case CdmaPhoneStateValue.EndIncall:
            CreateOutOfContext(ie.UtcTime);
            break;
        }
      }
    }

    private void OnRadioTechnology(RadioTechnology ie)
    {
      if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndIsValid(ie))
      {
        NORRIRA.IdentityRepository.RadioTechnology radioTechnology = ie.Value;
        // CDMA2000 makes no call; any other valid technology goes out of context.
        if (radioTechnology != NORRIRA.IdentityRepository.RadioTechnology.CDMA2000)
        {
          CreateOutOfContext(ie.UtcTime);
        }
      }
    }

    private void OnEquipmentDisconnect(NORRIRA.InformationElement.EquipmentDisconnect ie)
    {
      // Disconnects that fail IsValid are ignored.
      if (ie.IsValid())
      {
        CreateOutOfContext(ie.UtcTime);
      }
    }
  }
}
