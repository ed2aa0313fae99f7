/*
 * Derives the TDSCDMA DCH downlink target SIR from the vendor current channel parameters message.
 * Its single Receive task is combined with the inherited base task through Choice. The handler
 * converts the raw byte into a value in half steps. The raw value 255 is reserved as an invalid
 * marker that yields an out-of-context record.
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

namespace NORRIRA.Refinement.Norvelio
{
    /// <summary>
    /// Norvelio variant that takes the downlink target SIR from the current channel parameters
    /// message.
    /// </summary>
    [ComposerProducerIdentity(ProducerIdentity.TestModel)]
    [ComposerDependency(MessageIdentity.NorvelioTdscdmaCurrentChannelParameters)]
    public class TdscdmaDchSirTargetComposer : NORRIRA.Refinement.Shared.TdscdmaDchSirTargetComposer
    {
        public TdscdmaDchSirTargetComposer()
        {
        }

        protected override IComposerTask OnActivate()
        {
            IComposerTask[] tasks = new IComposerTask[2];
            tasks[0] = ComposerTaskBuilder.Receive<NorvelioTdscdmaCurrentChannelParameters>(msg =>
            {
                return msg.IsMessage(MessageIdentity.NorvelioTdscdmaCurrentChannelParameters);
            }, this.OnNorvelioTdscdmaCurrentChannelParametersMessage);
            tasks[1] = this.BaseComposerTask;

            return ComposerTaskBuilder.Choice(tasks);
        }

        protected override IComposer OnCreateDefault()
        {
            return new TdscdmaDchSirTargetComposer();
        }

        private void OnNorvelioTdscdmaCurrentChannelParametersMessage(NorvelioTdscdmaCurrentChannelParameters msg)
        {
            // A decode failure or a missing target SIR element leaves no record.
            if (msg.TryDecodeMessage() && msg.parameters.OptionalDownlinkTargetSir != null)
            {
                byte sir_raw = msg.parameters.OptionalDownlinkTargetSir.TargetSir_raw;

                if (sir_raw == 255) // SIR raw 255 indicates an invalid SIR value
                {
                    this.CreateOutOfContext(msg.UtcTime);
                    // The early return keeps the 255 marker out of the conversion below, which
                    // would otherwise turn it into 116.5.
                    return;
                }

                // mapping raw value to the SIR value
                double sir_value = (sir_raw - 22) / 2.0;

                // The recorded value is (raw - 22) / 2.0, so raw 0 gives -11.0, raw 22 gives 0.0
                // and raw 42 gives 10.0. The byte is promoted to int, so raw values below 22 go
                // negative without wrapping.
                this.Create(msg.UtcTime, sir_value);
            }
        }
    }
}
