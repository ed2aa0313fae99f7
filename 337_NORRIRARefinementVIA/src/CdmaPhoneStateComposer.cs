using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Utility;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Messages.VIA;
using NORRIRA.DataModel;
using NORRIRA.Business;

namespace NORRIRA.Refinement.VIA
{
    /// <summary>
    /// Reduces the detailed call-processing state to four phone states: Search, AcqOrTransition,
    /// Idle and Connected.
    /// </summary>
    [ComposerProducerIdentity(ProducerIdentity.ViaCp)]
    [ComposerDependency(MessageIdentity.ObtViaCpPsStatus)]
    public class CdmaPhoneStateComposer : Shared.CdmaPhoneStateComposer
    {
        public CdmaPhoneStateComposer()
        { }

        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(this.BaseComposerTask,
                ComposerTaskBuilder.Receive<ViaCpPsStatusSpyRsp>(msg => msg.IsMessage(MessageIdentity.ObtViaCpPsStatus), OnViaCpPsStatusSpyRsp));
        }

        protected override IComposer OnCreateDefault()
        {
            return new CdmaPhoneStateComposer();
        }

        private void OnViaCpPsStatusSpyRsp(ViaCpPsStatusSpyRsp msg)
        {
            if (msg.TryDecodeMessage())
            {
                // The ranges are 0x01 to 0x04 for Search, 0x05 for AcqOrTransition, 0x06 to 0x0B
                // for Idle, and 0x0C to 0x10 for Connected. Both the handoff and paging states in
                // the last range count as Connected.
                switch (msg.CPState)
                {
                    case ViaCPState.DetectCdmaSignal:   //0x01 /* Detect whether AMPS or CDMA */
                    case ViaCPState.TrFreqEstCdmaSignal:    //0x02 /* Tracking Freq Estimation CDMA */
                    case ViaCPState.IdleHandoff:        //0x03 /* Idle Hanoff */
                    case ViaCPState.AmpsForceTuneAway:   //0x04 /* AMPS in Force Tune away */
                        base.CreateIfChanged(msg.UtcTime, CdmaPhoneStateValue.Search);
                        break;
                    case ViaCPState.FastAcqUsingInitAcqModel: //0x05 /* Fast Acq Using Init Acq Model */
                        base.CreateIfChanged(msg.UtcTime, CdmaPhoneStateValue.AcqOrTransition);
                        break;
                    case ViaCPState.DecodesyncChannelDataUsingForceTuneAway:  //0x06 /* Decode Syn channel data using Force tuneaway */
                    case ViaCPState.PageChannelMonitorUsingForceTuneAway:   //0x07 /* Old Pagging ch monit in Force tuneaway*/
                    case ViaCPState.AccessChannelSendProbeUsingForceTuneAway: //0x08 /* Acc ch Send Probe in Force Tune away*/
                    case ViaCPState.WaitForAccessChannelActionUsingForceTuneAway:  //0x09 /*Wait for acc ch action in force tune away */
                    case ViaCPState.RingStopperAccessChannelUsingForceTuneAway: //0x0A /* Ring Stopper Access Channel Procedure in force tune away */
                    case ViaCPState.DeferencePageMonitoring:          //0x0B /* Deference Page Monitoring */
                        base.CreateIfChanged(msg.UtcTime, CdmaPhoneStateValue.Idle);
                        break;
                    case ViaCPState.DashSpeedSearch: //0x0C /* Idle Hanoff using System Report start timer(9s) CP_IS890_HO_200_DASH_SPEED_SEARCH */
                    case ViaCPState.ThreeHundredDashSpeedHandoff: //0x0D /* 3-Hz Dash Speed Handoff */
                    case ViaCPState.SixHundredDashSpeedHandoff: //0x0E /* 6-Hz Dash Speed Handoff */
                    case ViaCPState.TrafficChannelProcessing: //0x0F /* Traffic Channel processing */
                    case ViaCPState.PaginChannelOperation: //0x10 /* Paging Channel Operation */
                        base.CreateIfChanged(msg.UtcTime, CdmaPhoneStateValue.Connected);
                        break;
                    // Any other state produces no output, so the previous phone state is not
                    // replaced and is not marked out of context.
                    default:
                        break;
                }
            }
            else
            {
                // Only a decode failure marks the phone state out of context.
                base.CreateOutOfContext(msg.UtcTime);
            }
        }
    }
}
