/*
 * Turns decoded CDMA reverse traffic channel power measurement reports into a DCCH frame erasure
 * ratio: the errors detected divided by the frames measured. OnActivate routes each equipment
 * disconnect, phone state element and power measurement report message to its handler. The report
 * handler calls Create with the ratio. Disconnects, call start and call end, a missing DCCH block
 * and unusable frame counts call CreateOutOfContext instead. The class has no fields, so each call
 * depends only on the item being handled.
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
  public sealed class CdmaFrameErasureRateDcchComposer : NORRIRA.InformationElement.CdmaFrameErasureRateDcchComposer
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
      return new CdmaFrameErasureRateDcchComposer();
    }

    private void OnEquipmentDisconnect(NORRIRA.InformationElement.EquipmentDisconnect ie)
    {
      CreateOutOfContext(ie.UtcTime);
    }

    private void OnRtchPowerMeasurementReport(RtchPowerMeasurementReport msg)
    {
      if (msg.TryDecodeMessage())
      {
        // The DCCH block is optional in the report; without it there is no DCCH measurement to
        // turn into a ratio.
        RtchPowerMeasurementReport.TagINCL_DCCH_PWR_MEAS_INCL measurement = msg.OptionalINCL_DCCH_PWR_MEAS_INCL;
        if (measurement == null)
        {
          CreateOutOfContext(msg.UtcTime);
          return;
        }

        // Zero frames would divide by zero, and more errors than frames would give a ratio above
        // 1, so both cases go out of context instead.
        if (measurement.DCCH_PWR_MEAS_FRAMES == 0 ||
            measurement.DCCH_PWR_MEAS_FRAMES < measurement.DCCH_ERRORS_DETECTED)
        {
          CreateOutOfContext(msg.UtcTime);
          return;
        }

        // For 3 errors over 60 frames the ratio is 0.05; the double cast keeps integer counts from
        // truncating the result to 0.
        Create(msg.UtcTime,
               new PercentageValue(msg.OptionalINCL_DCCH_PWR_MEAS_INCL.DCCH_ERRORS_DETECTED / (double)msg.OptionalINCL_DCCH_PWR_MEAS_INCL.DCCH_PWR_MEAS_FRAMES)
              );
      }
    }

    private void OnCdmaPhoneState(NORRIRA.InformationElement.CdmaPhoneState ie)
    {
      if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(ie))
      {
        // Only elements that pass IsNotNullAndInContext reach the switch, and phone state values
        // other than the three listed make no call.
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
