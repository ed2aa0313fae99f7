/*
 * Turns two vendor GSM serving cell messages into downlink signaling counter records. Counter
 * value messages give the current counter, and system information messages give its maximum.
 * OnActivate combines the inherited base task with one Receive task per message type. Each Receive
 * task checks its message identity and routes to a private handler. Both handlers decode first and
 * return silently if decoding fails or the optional element is null. They then treat 65535 as an
 * invalid marker that produces an out-of-context record instead of a value.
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
    /// The two dependency attributes name exactly the message identities that the Receive tasks in
    /// OnActivate test for.
    /// </summary>
    [ComposerProducerIdentity(ProducerIdentity.TestModel)]
    [ComposerDependency(MessageIdentity.NorvelioGsmServingCellDownlinkSignalingCounterValue)]
    [ComposerDependency(MessageIdentity.NorvelioGsmServingCellSystemInformation)]
    public class DownlinkSignalingCounterComposer : NORRIRA.Refinement.Shared.DownlinkSignalingCounterComposer
    {
        public DownlinkSignalingCounterComposer()
            : base()
        {
        }

        protected override IComposerTask OnActivate()
        {
            // There are three slots: the inherited base task first, then one Receive task per
            // vendor message; Choice merges them into the single task returned.
            IComposerTask[] tasks = new IComposerTask[3];
            tasks[0] = this.BaseComposerTask;
            tasks[1] = ComposerTaskBuilder.Receive<NorvelioGsmServingCellSystemInformation>(msg =>
            {
                return msg.IsMessage(MessageIdentity.NorvelioGsmServingCellSystemInformation);
            }, this.OnNorvelioGsmServingCellSystemInformationMessage);
            tasks[2] = ComposerTaskBuilder.Receive<NorvelioGsmServingCellDownlinkSignalingCounterValue>(msg =>
            {
                return msg.IsMessage(MessageIdentity.NorvelioGsmServingCellDownlinkSignalingCounterValue);
            }, this.OnNorvelioGsmServingCellDownlinkSignalingCounterValueMessage);
            return ComposerTaskBuilder.Choice(tasks);
        }

        protected override IComposer OnCreateDefault()
        {
            // Returns this Norvelio subclass rather than the shared base, so a default instance
            // keeps the vendor handlers below.
            return new DownlinkSignalingCounterComposer();
        }

        private void OnNorvelioGsmServingCellDownlinkSignalingCounterValueMessage(NorvelioGsmServingCellDownlinkSignalingCounterValue msg)
        {
            // A message that fails to decode produces no record at all, not even an out-of-context
            // one.
            if (!msg.TryDecodeMessage())
            {
                return;
            }

            if (msg.parameters.OptionalGsmServingCellDownlinkSignalingCounterValue == null)
            {
                return;
            }

            // Any value other than 65535 is cast to short and recorded as the current counter at
            // the message time; 65535 records the current counter as out of context instead.
            if (msg.parameters.OptionalGsmServingCellDownlinkSignalingCounterValue.Dsc != 65535) // 65535: invalid
            {
                this.CreateDownlinkSignalingCounterCurrent(msg.UtcTime, (short)msg.parameters.OptionalGsmServingCellDownlinkSignalingCounterValue.Dsc);
            }
            else
            {
                this.CreateDownlinkSignalingCounterCurrentOutOfContext(msg.UtcTime);
            }
        }

        private void OnNorvelioGsmServingCellSystemInformationMessage(NorvelioGsmServingCellSystemInformation msg)
        {
            // A decode failure or a missing element leaves everything untouched; only a decoded,
            // present element reaches the sentinel check.
            if (msg.TryDecodeMessage() && msg.parameters.OptionalGsmServingCellSystemInformation != null)
            {
                if (msg.parameters.OptionalGsmServingCellSystemInformation.DownlinkSignalingCounterMax != 65535) // 65535: invalid
                {
                    // The maximum goes through the IfChanged creator, whereas the counter value
                    // handler above calls the plain creator for the current value.
                    this.CreateDownlinkSignalingCounterMaxIfChanged(msg.UtcTime, (short)msg.parameters.OptionalGsmServingCellSystemInformation.DownlinkSignalingCounterMax);
                }
                else
                {
                    this.CreateDownlinkSignalingCounterMaxOutOfContext(msg.UtcTime);
                }
            }
        }
    }
}
