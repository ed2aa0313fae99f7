/*
 * Derives one overall downlink block error ratio from each message with identity 24080 by summing
 * total and errored transport blocks across every reported transport channel. Beyond the base
 * task, only this one message type is received. No state is kept between messages, so each result
 * depends only on its own message.
 */
using System;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.Datang;
using static NORRIRA.Decoder.Messages.Datang.IeBler;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.DataModel;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.Refinement.Datang
{
    [ComposerDependency((MessageIdentity)24080)]
    [ComposerProducerIdentity((ProducerIdentity)25089)]
    [ComposerDependency((MessageIdentity)24085)]
    public class TdscdmaTransportChannelBlerTotalDownlinkComposer : global::NORRIRA.Refinement.Shared.TdscdmaTransportChannelBlerTotalDownlinkComposer
    {
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(new IComposerTask[2]
            {
                BaseComposerTask,
                ComposerTaskBuilder.Receive((Predicate<IIdentifiable>)((IIdentifiable msg) => msg.IsMessage((MessageIdentity)24080)), (ComposerHandler<DatangTdscdmaCurrentChannelParameters>)OnDatangTdscdmaCurrentChannelParametersMessage)
            });
        }

        protected override IComposer OnCreateDefault()
        {
            return (IComposer)new TdscdmaTransportChannelBlerTotalDownlinkComposer();
        }

        private void OnDatangTdscdmaCurrentChannelParametersMessage(DatangTdscdmaCurrentChannelParameters msg)
        {
            // A failed decode or missing BLER data produces no output at all, unlike a zero block
            // total.
            if (((DecodedMessage)msg).TryDecodeMessage() && msg.parameters.OptionalBler != null && msg.parameters.OptionalBler.OptionalTransportChannelBler != null)
            {
                double num = 0.0;
                double num2 = 0.0;
                foreach (TransportChannelBlerElement optionalTransportChannelBler in msg.parameters.OptionalBler.OptionalTransportChannelBler)
                {
                    num += optionalTransportChannelBler.TotalTransportBlocks;
                    num2 += optionalTransportChannelBler.TotalErrorTransportBlocks;
                }
                // A zero total, including an empty channel list, emits out of context instead of
                // dividing by zero. For example, 200 total and 5 errored blocks give a ratio of
                // 0.025, which is passed to PercentageValue.
                if (num > 0.0)
                {
                    PercentageValue value = new PercentageValue(num2 / num, (Unit)100);
                    Create(((Message)msg).UtcTime, value);
                }
                else
                {
                    CreateOutOfContext(((Message)msg).UtcTime);
                }
            }
        }
    }
}
