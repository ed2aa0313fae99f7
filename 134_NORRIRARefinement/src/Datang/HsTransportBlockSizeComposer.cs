/*
 * Turns Datang HS-SCCH information messages into a sorted list of distinct HS transport block
 * sizes, alongside whatever the inherited base task handles. When the inherited
 * LatestHsTransportBlockSize is in context, the sizes it holds are merged with the samples of each
 * decoded message. The result goes to CreateIfChanged, or to CreateOutOfContext when the list is
 * empty.
 */
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.Datang;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Shared;
using System.Collections.Generic;

namespace NORRIRA.Refinement.Datang
{
    [ComposerDependency(MessageIdentity.HsScchInformation)]
    [ComposerProducerIdentity(ProducerIdentity.Datang)]
    public class HsTransportBlockSizeComposer : Shared.HsTransportBlockSizeComposer
    {
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                BaseComposerTask,
                ComposerTaskBuilder.Receive<DatangOtherRadioParametersGeneric>(msg => msg.IsMessage(MessageIdentity.HsScchInformation),
                    OnDatangOtherRadioParametersGenericMessage));
        }

        protected override IComposer OnCreateDefault()
        {
            return new HsTransportBlockSizeComposer();
        }

        /// <summary>
        /// A message that fails to decode, or that has no HS-SCCH information or no samples,
        /// produces no output.
        /// </summary>
        private void OnDatangOtherRadioParametersGenericMessage(DatangOtherRadioParametersGeneric msg)
        {
            if (!msg.TryDecodeMessage() || msg.parameters.OptionalHsScchInformation == null)
                return;

            if (msg.parameters.OptionalHsScchInformation.OptionalSamples == null)
                return;

            List<int> transportBlockSize = new List<int>();

            foreach (var data in msg.parameters.OptionalHsScchInformation.OptionalSamples)
            {
                if (LatestHsTransportBlockSize == null)
                {
                    if (!transportBlockSize.Contains((int)data.TransportBlockSize))
                        transportBlockSize.Add((int)data.TransportBlockSize);
                }
                else
                {
                    if (LatestHsTransportBlockSize.InContext)
                    {
                        // Earlier sizes are copied only while the list is shorter than the earlier
                        // set, so in practice they are merged in on the first sample. Example:
                        // earlier [100, 200] with samples 300 then 100: the first pass gives [100,
                        // 200, 300]; on the second pass the loop stops at once and 100 is already
                        // present.
                        for (int index = 0; index < LatestHsTransportBlockSize.Value.Count && transportBlockSize.Count < LatestHsTransportBlockSize.Value.Count; index++)
                        {
                            if (!transportBlockSize.Contains(LatestHsTransportBlockSize.Value[index]))
                                transportBlockSize.Add(LatestHsTransportBlockSize.Value[index]);
                        }

                    }
                    if (!transportBlockSize.Contains((int)data.TransportBlockSize))
                        transportBlockSize.Add((int)data.TransportBlockSize);
                }
                transportBlockSize.Sort();
            }

            // An empty samples collection leaves the list empty, and that case is reported as out
            // of context.
            if (transportBlockSize.Count > 0)
            {
                CreateIfChanged(msg.UtcTime, transportBlockSize);
            }
            else
            {
                CreateOutOfContext(msg.UtcTime);
            }
        }
    }
}
