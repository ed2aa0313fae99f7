/*
 * Computes a frame erasure ratio for supplemental channel 0 from the optional SCH block of decoded
 * CDMA power measurement reports. OnActivate routes equipment disconnects, phone state elements
 * and report messages to their handlers. Disconnects and call start or end call
 * CreateOutOfContext, as do reports whose SCH frame counts are unusable. Only a report with usable
 * counts and SCH_ID 0 calls Create.
 */
using NORRIRA.Business;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.Cdma;
using NORRIRA.Domain.Refinement;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Utility;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.Refinement.Shared
{
  [ComposerProducerIdentity(NORRIRA.IdentityRepository.ProducerIdentity.Internal)]
  [ComposerDependency(NORRIRA.IdentityRepository.InformationElementIdentity.EquipmentDisconnect)]
  [ComposerDependency(NORRIRA.IdentityRepository.MessageIdentity.RtchPowerMeasurementReport)]
  public sealed class CdmaFrameErasureRateSch0Composer : NORRIRA.InformationElement.CdmaFrameErasureRateSch0Composer
  {

    protected override IComposerTask OnActivate()
    {
      return ComposerTaskBuilder.Choice(
          ComposerTaskBuilder.Receive<EquipmentDisconnect>(ie => ie.IsInformationElement(NORRIRA.IdentityRepository.InformationElementIdentity.EquipmentDisconnect), OnEquipmentDisconnect),
          ComposerTaskBuilder.Receive<CdmaPhoneState>(ie => ie.IsInformationElement(NORRIRA.IdentityRepository.InformationElementIdentity.CdmaPhoneState), OnCdmaPhoneState),
          ComposerTaskBuilder.Receive<RtchPowerMeasurementReport>(msg => msg.IsMessage(NORRIRA.IdentityRepository.MessageIdentity.RtchPowerMeasurementReport), OnRtchPowerMeasurementReport)
      );
    }

    protected override IComposer OnCreateDefault()
    {
      return new CdmaFrameErasureRateSch0Composer();
    }

    private void OnEquipmentDisconnect(NORRIRA.InformationElement.EquipmentDisconnect ie)
    {
      CreateOutOfContext(ie.UtcTime);
    }

    private void OnRtchPowerMeasurementReport(RtchPowerMeasurementReport msg)
    {
      if (msg.TryDecodeMessage())
      {
        RtchPowerMeasurementReport.TagINCL_SCH_PWR_MEAS_INCL measurement = msg.OptionalINCL_SCH_PWR_MEAS_INCL;
        // A report without the SCH block makes no call at all.
        if (measurement != null)
        {
          int sch0id = measurement.SCH_ID;
          // The count check runs before the SCH_ID test, so unusable counts go out of context even
          // when the block describes a channel other than 0.
          if (measurement.SCH_PWR_MEAS_FRAMES == 0 || measurement.SCH_PWR_MEAS_FRAMES < measurement.SCH_ERRORS_DETECTED)
          {
            CreateOutOfContext(msg.UtcTime);
            return;
          }

          // With valid counts but a nonzero SCH_ID nothing is called; for SCH_ID 0 with 5 errors
          // over 100 frames the ratio is 0.05.
          if (sch0id == 0)
          {
            Create(msg.UtcTime, new PercentageValue(msg.OptionalINCL_SCH_PWR_MEAS_INCL.SCH_ERRORS_DETECTED / (double)msg.OptionalINCL_SCH_PWR_MEAS_INCL.SCH_PWR_MEAS_FRAMES));
          }
        }
      }
    }

    private void OnCdmaPhoneState(NORRIRA.InformationElement.CdmaPhoneState ie)
    {
      if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(ie))
      {
        // Only elements that pass IsNotNullAndInContext get here, and values other than the three
        // listed make no call.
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
  }
}
