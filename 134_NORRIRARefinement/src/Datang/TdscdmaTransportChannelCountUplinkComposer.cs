/*
 * Counts the transport channels whose direction field is 0 in each dedicated channel configuration
 * message (identity 24085) and hands the count to the inherited change-aware create method. A
 * message whose transport channel list is absent yields an out-of-context result. A message that
 * fails to decode or has no parameters block is ignored. No state is kept here between messages.
 */
using System;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.Datang;
using static NORRIRA.Decoder.Messages.Datang.IeDedicatedTrchParameters;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.DataModel;

namespace NORRIRA.Refinement.Datang
{
    [ComposerDependency((MessageIdentity)24085)]
    [ComposerProducerIdentity((ProducerIdentity)25089)]
    public class TdscdmaTransportChannelCountUplinkComposer : global::NORRIRA.Refinement.Shared.TdscdmaTransportChannelCountUplinkComposer
    {
        /// <summary>
        /// UPLINK has value 0 and DOWNLINK value 1; the handler compares the raw direction against
        /// those same numbers written as literals.
        /// </summary>
        private enum TrchDirection
        {
            UPLINK,
            DOWNLINK
        }

        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(new IComposerTask[2]
            {
                BaseComposerTask,
                ComposerTaskBuilder.Receive((Predicate<IIdentifiable>)((IIdentifiable msg) => msg.IsMessage((MessageIdentity)24085)), (ComposerHandler<DatangDedicatedChannelConfiguration>)OnDatangDedicatedChannelConfigurationMessage)
            });
        }

        protected override IComposer OnCreateDefault()
        {
            return (IComposer)new TdscdmaTransportChannelCountUplinkComposer();
        }

        private void OnDatangDedicatedChannelConfigurationMessage(DatangDedicatedChannelConfiguration msg)
        {
            if (((DecodedMessage)msg).TryDecodeMessage() && msg.parameters.OptionalDedicatedTrchParameters != null)
            {
                if (msg.parameters.OptionalDedicatedTrchParameters.OptionalTransportChannels != null)
                {
                    // A list that is present but has no direction-0 entries reports a count of 0,
                    // which differs from the out-of-context result for an absent list.
                    int num = 0;
                    foreach (TransportChannelsElement optionalTransportChannel in msg.parameters.OptionalDedicatedTrchParameters.OptionalTransportChannels)
                    {
                        if (optionalTransportChannel.TransportChannelDirection == 0)
                        {
                            num++;
                        }
                    }
                    CreateIfChanged(((Message)msg).UtcTime, num);
                }
                else
                {
                    CreateOutOfContext(((Message)msg).UtcTime);
                }
            }
        }
    }
}
