/*
 * Turns LG PDSCH block error rate messages into a block error rate value, while the inherited base
 * task keeps handling its own messages. OnActivate offers a choice between the base task and a
 * receive task for EnvelopeContent43843. For each such message, the handler adds up the counts of
 * both BlerInfo entries. It emits errors divided by total, or an out-of-context value when no
 * blocks were counted.
 */
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;
using DecodedMessage = NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage;
using LGLteL1PdschBler = NORRIRA.Decoder.Messages.LG.LGLteL1PdschBler;

namespace NORRIRA.Refinement.LG
{
    using NORRIRA.InformationElement;
    using NORRIRA.Refinement.Shared;

    /// <seealso cref="NORRIRA.Refinement.Shared.EpsPdschBlockErrorRateComposer"/>
    [ComposerProducerIdentity(ProducerIdentity.SSF)]
    [ComposerDependency(MessageIdentity.EnvelopeContent43843)]
    public class EpsPdschBlockErrorRateComposer : NORRIRA.Refinement.Shared.EpsPdschBlockErrorRateComposer
    {
        /// <summary>
        /// Whichever of the two tasks matches an incoming message handles it. The LG receive task
        /// is listed first.
        /// </summary>
        protected override IComposerTask OnActivate()
        {
           IComposerTask[] tasks = new IComposerTask[2];
           tasks[0] = ComposerTaskBuilder.Receive<LGLteL1PdschBler>(
               msg => msg.IsMessage(MessageIdentity.EnvelopeContent43843),
               OnLGLteL1PdschBlerMessage);

           tasks[1] = this.BaseComposerTask;

           return ComposerTaskBuilder.Choice(tasks);
        }

        protected override IComposer OnCreateDefault()
        {
            return new EpsPdschBlockErrorRateComposer();
        }

        private void OnLGLteL1PdschBlerMessage(LGLteL1PdschBler msg)
        {
            // A message that fails to decode is dropped and produces no output at all.
            if (msg.TryDecodeMessage())
            {
                // Indexing entries 0 and 1 requires BlerInfo to hold at least two entries.
                // Example: totals 60 and 40 with errors 3 and 2 give 5 / 100 = 0.05.
                int totalTransportBlockCount = msg.BlerInfo[0].TotalTransportBlockCount + msg.BlerInfo[1].TotalTransportBlockCount;
                int errorTransportBlockCount = msg.BlerInfo[0].ErrorTransportBlockCount + msg.BlerInfo[1].ErrorTransportBlockCount;
                // A zero total would divide by zero, so that case reports out of context instead
                // of a rate.
                if (totalTransportBlockCount > 0)
                {
                    this.Create(msg.UtcTime, (double)errorTransportBlockCount / (double)totalTransportBlockCount);
                }
                else
                {
                    this.CreateOutOfContext(msg.UtcTime);
                }
            }
        }
    }
}
