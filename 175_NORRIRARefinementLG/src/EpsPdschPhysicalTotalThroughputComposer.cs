/*
 * Produces PDSCH physical total throughput from LG messages, alongside the inherited shared
 * composer task. A throughput message received while the RRC state is Connected yields one value
 * in kbps. A status message whose L1 main state is anything but InCall marks the value out of
 * context. The three sources are offered as alternatives to each incoming message.
 */
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;
using DecodedMessage = NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage;
using NORRIRA.InformationElement;
using LGLteL1PdschPhyThroughput = NORRIRA.Decoder.Messages.LG.LGLteL1PdschPhyThroughput;
using LGLteL1StatusInformation = NORRIRA.Decoder.Messages.LG.LGLteL1StatusInformation;
using Throughput = NORRIRA.Business.Throughput;
using Unit = NORRIRA.DataModel.Unit;

namespace NORRIRA.Refinement.LG
{
    using NORRIRA.Refinement.Shared;

    /// <seealso cref="NORRIRA.Refinement.Shared.EpsPdschPhysicalTotalThroughputComposer"/>
    [ComposerProducerIdentity(ProducerIdentity.SSF)]
    [ComposerDependency(MessageIdentity.EnvelopeContent43841)]
    [ComposerDependency(MessageIdentity.EnvelopeContent43872)]
    public class EpsPdschPhysicalTotalThroughputComposer : NORRIRA.Refinement.Shared.EpsPdschPhysicalTotalThroughputComposer
    {
        /// <summary>
        /// The alternatives are the shared task, throughput message EnvelopeContent43841 and status
        /// message EnvelopeContent43872.
        /// </summary>
        protected override IComposerTask OnActivate()
        {
           IComposerTask[] tasks = new IComposerTask[3];
           tasks[0] = this.SharedComposerTask;
           tasks[1] = ComposerTaskBuilder.Receive<LGLteL1PdschPhyThroughput>(
               msg => msg.IsMessage(MessageIdentity.EnvelopeContent43841),
               OnLGLteL1PdschPhyThroughput);
           tasks[2] = ComposerTaskBuilder.Receive<LGLteL1StatusInformation>(
               msg => msg.IsMessage(MessageIdentity.EnvelopeContent43872),
               OnLGLteL1StatusInformation);

           return ComposerTaskBuilder.Choice(tasks);
        }

        protected override IComposer OnCreateDefault()
        {
            return new EpsPdschPhysicalTotalThroughputComposer();
        }
        
        private void OnLGLteL1PdschPhyThroughput(LGLteL1PdschPhyThroughput msg)
        {
            Throughput throughput;

            // Decoding is attempted first. Messages outside a known, in-context Connected RRC
            // state go to the else branch and produce nothing.
            if (msg.TryDecodeMessage() &&
               this.LatestEpsRrcState.IsNotNullAndInContext() &&
               this.LatestEpsRrcState.Value == EpsRrcStateValue.Connected)
            {
                // Calculate the total throughput based on the sum of CW0 and CW1
                // throughput.
                throughput = new Throughput(msg.Cw0 + msg.Cw1, Unit.kbps);
                
            }
            else
            {
                // Returning here is what guarantees throughput is assigned when the Create call
                // below is reached.
                return;
            }
            
            // Example: Cw0 of 1500 and Cw1 of 500 give a throughput of 2000 kbps.
            this.Create(msg.UtcTime, throughput);
        }

        private void OnLGLteL1StatusInformation(LGLteL1StatusInformation msg)
        {
            // Only a state other than InCall ends the context. An InCall status produces no
            // output, and values resume with the next throughput message.
            if (msg.TryDecodeMessage() && msg.MainState != NORRIRA.Decoder.Messages.LG.L1MainState.InCall)
            {
                this.CreateOutOfContext(msg.UtcTime);
            }
        }
    }
}
