/*
 * Turns the vendor radio link timeout counter message into two GSM records, the current counter
 * and its maximum, both read from the same element. OnActivate pairs the inherited base task with
 * a Receive task for that message. After decoding, each field is checked on its own against the
 * 65535 invalid marker. One message can therefore yield a valid current value next to an
 * out-of-context maximum, or the reverse.
 */
using ComposerTaskBuilder = NORRIRA.Refinement.Composer.ComposerTaskBuilder;
using NORRIRA.Refinement.Composer;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Utility;
using NORRIRA.Business;
using NORRIRA.Refinement.Shared.RadioMeasurement;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.Norvelio;

namespace NORRIRA.Refinement.Norvelio.RadioMeasurement
{
    /// <summary>
    /// Norvelio variant that feeds the current and maximum GSM radio link timeout counters from one
    /// vendor message.
    /// </summary>
    [ComposerProducerIdentity(ProducerIdentity.TestModel)]
    [ComposerDependency(MessageIdentity.NorvelioGsmServingCellRadioLinkTimeoutCounter)]
    public class RadioLinkTimeoutComposer : NORRIRA.Refinement.Shared.RadioMeasurement.RadioLinkTimeoutComposer
    {
        public RadioLinkTimeoutComposer()
        {
        }

        protected override IComposerTask OnActivate()
        {
            // The inherited base task comes first and the vendor Receive task second; Choice
            // merges both.
            IComposerTask[] tasks = new IComposerTask[2];
            tasks[0] = this.BaseComposerTask;
            tasks[1] = ComposerTaskBuilder.Receive<NorvelioGsmServingCellRadioLinkTimeoutCounter>(msg =>
            {
                return msg.IsMessage(MessageIdentity.NorvelioGsmServingCellRadioLinkTimeoutCounter);
            }, this.OnNorvelioGsmServingCellRadioLinkTimeoutCounterMessage);

            return ComposerTaskBuilder.Choice(tasks);
        }

        protected override IComposer OnCreateDefault()
        {
            // Returns this Norvelio subclass, so a default instance keeps the vendor handler.
            return new RadioLinkTimeoutComposer();
        }

        private void OnNorvelioGsmServingCellRadioLinkTimeoutCounterMessage(NorvelioGsmServingCellRadioLinkTimeoutCounter msg)
        {
            // Nothing is recorded when decoding fails or the counter element is absent.
            if (msg.TryDecodeMessage() && msg.parameters.OptionalGsmServingCellRadioLinkTimeoutCounter != null)
            {
                ushort rltCurrent = msg.parameters.OptionalGsmServingCellRadioLinkTimeoutCounter.RltCurrent;
                ushort rltMax = msg.parameters.OptionalGsmServingCellRadioLinkTimeoutCounter.RltMax;

                // A valid current value is narrowed from ushort to byte before it is recorded;
                // 65535 records the current counter as out of context.
                if (rltCurrent != 65535) // 65535: invalid 
                {
                    this.CreateGsmRadioLinkTimeoutCurrent(msg.UtcTime, (byte)rltCurrent);
                }
                else
                {
                    this.CreateGsmRadioLinkTimeoutCurrentOutOfContext(msg.UtcTime);
                }

                if (rltMax != 65535) // 65535: invalid
                {
                    // The maximum goes through the IfChanged creator, unlike the current counter
                    // above, which is always created.
                    this.CreateGsmRadioLinkTimeoutMaxIfChanged(msg.UtcTime, (byte)rltMax);
                }
                else
                {
                    this.CreateGsmRadioLinkTimeoutMaxOutOfContext(msg.UtcTime);
                }
            }
        }
    }
}
