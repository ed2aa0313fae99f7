/*
 * Feeds on-device PESQ score messages into the shared VoIP downlink PESQ score logic, as one
 * branch of a choice alongside the base class task. A decoded message either creates a score
 * element or is reported as out of context.
 */
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.OnDevice;
using NORRIRA.Domain.Refinement;
using NORRIRA.Equipment.Frames.OnDevice.Enums;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Shared;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.Refinement.OnDevice
{
    /// <summary>
    /// @task:issue #31630- On-device PESQSCORE Downlink Composer refinement
    /// </summary>
    [ComposerProducerIdentity(ProducerIdentity.OnDevice)]
    [ComposerDependency(MessageIdentity.PESQScore)]
    public class PesqScoreDownlinkComposer : Shared.PesqScoreDownlinkComposerVoip
    {
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(ComposerTaskBuilder.Receive<AqmMosMessage>(msg => msg.IsMessage(MessageIdentity.PESQScore), this.OnAqmMosMessage), BaseComposerTask);
        }

        protected override IComposer OnCreateDefault()
        {
            return new PesqScoreDownlinkComposer();
        }

        private void OnAqmMosMessage(AqmMosMessage msg)
        {
            if (msg.TryDecodeMessage())
            {
                // Only a DSMOS result encoded as an unsigned byte is taken as a score, wrapped as
                // a MOS with the on-device media bearer type.
                if (msg.MosAlgorithm == MosAlgorithmType.DSMOS && msg.ResultType == MosResultType.UInt8)
                {
                    base.Create(msg.UtcTime, new AqmMosData(new Mos(msg.MosValue), MediaBearerType.OnDeviceMeasurement));
                }
                else
                {
                    // Every other decoded algorithm or result type is passed on as out of context
                    // at the message time, and messages that fail to decode are dropped.
                    base.CreateOutOfContext(msg.UtcTime);
                }
            }
        }
    }
}
