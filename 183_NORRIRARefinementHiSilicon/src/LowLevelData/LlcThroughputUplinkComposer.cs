using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.HiSilicon;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Shared;

namespace NORRIRA.Refinement.HiSilicon.LowLevelData
{
    [ComposerDependency(MessageIdentity.HiSilicon_GsmLevelL3_GuGprsLlcDataThroughputUplinkInfo)]
    [ComposerProducerIdentity(ProducerIdentity.HiSilicon)]
    public class LlcThroughputUplinkComposer : Shared.LlcThroughputUplinkComposer
    {
        #region Methods

        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(base.BaseComposerTask
                    , ComposerTaskBuilder.Receive<HiSiliconGuGprsLlcDataThroughputUplinkInfo>(msg => msg.IsMessage(MessageIdentity.HiSilicon_GsmLevelL3_GuGprsLlcDataThroughputUplinkInfo), OnHiSiliconGuGprsLlcDataThroughputUplinkInfoMessage));
        }

        /// <summary>
        /// Returns a new instance of this HiSilicon subclass for the framework's default creation.
        /// </summary>
        protected override IComposer OnCreateDefault()
        {
            return new LlcThroughputUplinkComposer();
        }

        private void OnHiSiliconGuGprsLlcDataThroughputUplinkInfoMessage(HiSiliconGuGprsLlcDataThroughputUplinkInfo msg)
        {
            if (!msg.TryDecodeMessage())
            {
                return;
            }

            // The bytes-sent output is fed from the message's NumberOfReceivedDataBytes field,
            // cast to int. Throughput comes from value_x1K with a kbps unit.
            if (msg.DataThroughput != null)
            {
                //Logic Link Control Uplink Throughput
                base.CreateLlcThroughputUplink(msg.UtcTime, new Business.Throughput((double)msg.DataThroughput.DataThroughput_Kbps.Optionalvalue_x1K.value_x1K, DataModel.Unit.Kbps));

                //Logic Link Control Uplink Bytes Sent
                base.CreateLlcBytesSentUplink(msg.UtcTime, (int)msg.DataThroughput.NumberOfReceivedDataBytes);
            }
            else
            {
                // Both uplink outputs are marked out of context with the same timestamp, keeping
                // throughput and byte count paired.
                base.CreateLlcThroughputUplinkOutOfContext(msg.UtcTime);
                base.CreateLlcBytesSentUplinkOutOfContext(msg.UtcTime);
            }
        }
        #endregion
    }
}
