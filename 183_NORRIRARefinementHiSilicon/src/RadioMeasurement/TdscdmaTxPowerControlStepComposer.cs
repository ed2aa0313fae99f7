/*
 * Publishes the TD-SCDMA transmit power control step size from
 * HiSiliconInterlayerTdsDPCHConfigReqInformation messages received under the HsRadioParameterInd
 * identity. A missing DPCH uplink control block yields out of context; otherwise TpcStepSize goes
 * through CreateIfChanged.
 */
using System.Diagnostics.CodeAnalysis;
using NORRIRA.Decoder.Messages.HiSilicon;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Shared;


namespace NORRIRA.Refinement.HiSilicon.RadioMeasurement
{
    /// <summary>
    /// This composer composes a UMTS TDSCDMA TPC Step Size from a HsRadioParameterInd message
    /// </summary>
    [ComposerProducerIdentity(NORRIRA.IdentityRepository.ProducerIdentity.HiSilicon)]
    [ComposerDependency(NORRIRA.IdentityRepository.MessageIdentity.HsRadioParameterInd)]
    public class TdscdmaTxPowerControlStepComposer : NORRIRA.Refinement.Shared.TdscdmaTxPowerControlStepComposer
    {


        protected override IComposerTask OnActivate()
        {
            // The receive is typed on HiSiliconInterlayerTdsDPCHConfigReqInformation but filtered
            // by the HsRadioParameterInd identity, the same one named in ComposerDependency.
            return ComposerTaskBuilder.Choice(
                BaseComposerTask,
                ComposerTaskBuilder.Receive<HiSiliconInterlayerTdsDPCHConfigReqInformation>(msg => { return msg.IsMessage(NORRIRA.IdentityRepository.MessageIdentity.HsRadioParameterInd); }, OnHiSiliconInterlayerTdsDPCHConfigReqInformation));
        }

        protected override NORRIRA.Domain.Refinement.IComposer OnCreateDefault()
        {
            return new TdscdmaTxPowerControlStepComposer();
        }

        [SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes")]
        private void OnHiSiliconInterlayerTdsDPCHConfigReqInformation(HiSiliconInterlayerTdsDPCHConfigReqInformation msg)
        {
            // An undecodable message leaves no output.
            if (!msg.TryDecodeMessage())
                return;

            // Only the presence of DpchUpControl is tested. TpcStepSize is forwarded as decoded.
            if (msg.DpchUpControl == null)
                CreateOutOfContext(msg.UtcTime);
            else
                CreateIfChanged(msg.UtcTime,msg.DpchUpControl.TpcStepSize);
        }
    }
}
