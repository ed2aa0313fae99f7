/*
 * Turns HiSilicon GSM/GPRS RLC downlink throughput reports into two outputs of the shared
 * composer: throughput in kbps and the count of received data bytes. Messages that fail to decode
 * are ignored. A decoded message without a throughput block marks both outputs out of context at
 * its time. The layout matches the LLC downlink composer, with RLC outputs in place of LLC ones.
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
    [ComposerProducerIdentity(ProducerIdentity.HiSilicon)]
    [ComposerDependency(MessageIdentity.HiSilicon_GsmLevelL3_GuGprsRlcDataThroughputDownlinkInfo)]
    public class RlcThroughputDownlinkComposer : Shared.RlcThroughputDownlinkComposer
    {
        #region Methods

        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(base.BaseComposerTask
                    , ComposerTaskBuilder.Receive<HiSiliconGuGprsRlcDataThroughputDownlinkInfo>(msg => msg.IsMessage(MessageIdentity.HiSilicon_GsmLevelL3_GuGprsRlcDataThroughputDownlinkInfo), OnHiSiliconGuGprsRlcDataThroughputDownlinkInfoMessage));
        }

        /// <summary>
        /// Returns a new instance of this HiSilicon subclass for the framework's default creation.
        /// </summary>
        protected override IComposer OnCreateDefault()
        {
            return new RlcThroughputDownlinkComposer();
        }

        private void OnHiSiliconGuGprsRlcDataThroughputDownlinkInfoMessage(HiSiliconGuGprsRlcDataThroughputDownlinkInfo msg)
        {
            if (!msg.TryDecodeMessage())
            {
                return;
            }

            // On this path the throughput is read from
            // DataThroughput_Kbps.Optionalvalue_x1K.value_x1K and converted to double with a kbps
            // unit. The received byte count is cast to int.
            if (msg.DataThroughput != null)
            {
                //Radio Link Control Downlink Throughput
                base.CreateRlcThroughputDownlink(msg.UtcTime, new Business.Throughput(Convert.ToDouble(msg.DataThroughput.DataThroughput_Kbps.Optionalvalue_x1K.value_x1K), DataModel.Unit.Kbps));

                //Radio Link Control Downlink Number of Received Data Bytes
                base.CreateRlcBytesReceivedDownlink(msg.UtcTime, (int)msg.DataThroughput.NumberOfReceivedDataBytes);
            }
            else
            {
                // Both RLC outputs are marked out of context with the same timestamp so neither
                // keeps a stale value alone.
                base.CreateRlcThroughputDownlinkOutOfContext(msg.UtcTime);
                base.CreateRlcBytesReceivedDownlinkOutOfContext(msg.UtcTime);
            }
        }
        #endregion
    }
}
