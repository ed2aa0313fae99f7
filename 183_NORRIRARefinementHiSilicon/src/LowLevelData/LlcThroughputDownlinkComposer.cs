/*
 * Turns HiSilicon GSM/GPRS LLC downlink throughput reports into two outputs of the shared
 * composer: throughput in kbps and the count of received data bytes. Messages that fail to decode
 * are ignored. A decoded message without a throughput block marks both outputs out of context at
 * its time, so the pair always moves together.
 */
using System;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.HiSilicon;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Shared;

namespace NORRIRA.Refinement.HiSilicon.LowLevelData
{
    [ComposerDependency(MessageIdentity.HiSilicon_GsmLevelL3_GuGprsLlcDataThroughputDownlinkInfo)]
    [ComposerProducerIdentity(ProducerIdentity.HiSilicon)]
    public class LlcThroughputDownlinkComposer : Shared.LlcThroughputDownlinkComposer
    {
        #region Methods

        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(base.BaseComposerTask
                    , ComposerTaskBuilder.Receive<HiSiliconGuGprsLlcDataThroughputDownlinkInfo>(msg => msg.IsMessage(MessageIdentity.HiSilicon_GsmLevelL3_GuGprsLlcDataThroughputDownlinkInfo), OnHiSiliconGuGprsLlcDataThroughputDownlinkInfoMessage));
        }

        /// <summary>
        /// Returns a new instance of this HiSilicon subclass for the framework's default creation.
        /// </summary>
        protected override IComposer OnCreateDefault()
        {
            return new LlcThroughputDownlinkComposer();
        }

        private void OnHiSiliconGuGprsLlcDataThroughputDownlinkInfoMessage(HiSiliconGuGprsLlcDataThroughputDownlinkInfo msg)
        {
            if (!msg.TryDecodeMessage())
            {
                return;
            }

            // On this path the throughput is read from
            // DataThroughput_Kbps.Optionalvalue_x1K.value_x1K and converted to double with a kbps
            // unit. The byte count is cast to int.
            if (msg.DataThroughput != null)
            {
                //Logic Link Control Downlink Throughput
                base.CreateLlcThroughputDownlink(msg.UtcTime, new Business.Throughput(Convert.ToDouble(msg.DataThroughput.DataThroughput_Kbps.Optionalvalue_x1K.value_x1K), DataModel.Unit.Kbps));

                //Logic Link Control Downlink Number of Received Data Bytes
                base.CreateLlcBytesReceivedDownlink(msg.UtcTime, (int)msg.DataThroughput.NumberOfReceivedDataBytes);
            }
            else
            {
                // Both outputs are marked out of context with the same timestamp so neither keeps
                // a stale value alone.
                base.CreateLlcThroughputDownlinkOutOfContext(msg.UtcTime);
                base.CreateLlcBytesReceivedDownlinkOutOfContext(msg.UtcTime);
            }
        }
        #endregion
    }
}
