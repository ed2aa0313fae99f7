/*
 * Records the TDSCDMA TPC step size from the vendor step size message, alongside the inherited
 * base task. The handler decodes the message and skips it if decoding fails or the step size
 * element is missing. Otherwise it records the raw step as an integer, or records out of context
 * for the 255 marker.
 */
using ComposerTaskBuilder = NORRIRA.Refinement.Composer.ComposerTaskBuilder;
using NORRIRA.Refinement.Composer;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Utility;
using NORRIRA.Business;
using NORRIRA.Refinement.Shared;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.Norvelio;
using NORRIRA.Refinement;

namespace NORRIRA.Refinement.Norvelio
{
    /// <summary>
    /// Norvelio variant of the shared TPC step composer. It adds a handler for the vendor's TPC
    /// step size message.
    /// </summary>
    [ComposerProducerIdentity(ProducerIdentity.TestModel)]
    [ComposerDependency(MessageIdentity.NorvelioTpcStepSize)]
    public class TdscdmaTxPowerControlStepComposer : NORRIRA.Refinement.Shared.TdscdmaTxPowerControlStepComposer
    {
        protected override IComposerTask OnActivate()
        {
            // The inherited base task comes first and the vendor Receive task second; Choice
            // merges both.
            IComposerTask[] tasks = new IComposerTask[2];
            tasks[0] = this.BaseComposerTask;
            tasks[1] = ComposerTaskBuilder.Receive<NorvelioTpcStepSize>(msg =>
            {
                return msg.IsMessage(MessageIdentity.NorvelioTpcStepSize);
            }, this.OnNorvelioTpcStepSizeMessage);
            return ComposerTaskBuilder.Choice(tasks);
        }

        protected override IComposer OnCreateDefault()
        {
            // Returns this Norvelio subclass, so a default instance keeps the vendor handler.
            return new TdscdmaTxPowerControlStepComposer();
        }

        private void OnNorvelioTpcStepSizeMessage(NorvelioTpcStepSize msg)
        {
            if (msg.TryDecodeMessage() && msg.parameters.OptionalTpcStepSize != null)
            {
                int stepSize = msg.parameters.OptionalTpcStepSize.TpcStepSize;
                if (stepSize != 255) // 255 represents invalid step size
                {
                    // The raw step is recorded as it is, with no scaling: a raw 2 becomes a step
                    // of 2.
                    this.Create(msg.UtcTime, stepSize);
                }
                else
                {
                    this.CreateOutOfContext(msg.UtcTime);
                }
            }
        }
    }
}
