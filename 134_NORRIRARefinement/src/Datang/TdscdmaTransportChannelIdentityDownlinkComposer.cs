/*
 * Builds the list of transport channel ids whose direction field is 1 from each dedicated channel
 * configuration message (identity 24085) and hands it to the inherited change-aware create method.
 * A RAT indication message (identity 24086) with a nonzero RAT value instead produces an
 * out-of-context result. The two handlers share no fields.
 */
using System;
using System.Collections.Generic;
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
    [ComposerProducerIdentity((ProducerIdentity)25089)]
    [ComposerDependency((MessageIdentity)24085)]
    [ComposerDependency((MessageIdentity)24086)]
    public class TdscdmaTransportChannelIdentityDownlinkComposer : global::NORRIRA.Refinement.Shared.TdscdmaTransportChannelIdentityDownlinkComposer
    {
        private enum TrchDirection
        {
            UPLINK,
            DOWNLINK
        }

        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(new IComposerTask[3]
            {
                BaseComposerTask,
                ComposerTaskBuilder.Receive((Predicate<IIdentifiable>)((IIdentifiable msg) => msg.IsMessage((MessageIdentity)24085)), (ComposerHandler<DatangDedicatedChannelConfiguration>)OnDatangDedicatedChannelConfigurationMessage),
                ComposerTaskBuilder.Receive((Predicate<IIdentifiable>)((IIdentifiable msg) => msg.IsMessage((MessageIdentity)24086)), (ComposerHandler<DatangRatIndicate>)OnDatangRatIndicate)
            });
        }

        protected override IComposer OnCreateDefault()
        {
            return (IComposer)new TdscdmaTransportChannelIdentityDownlinkComposer();
        }

        private void OnDatangDedicatedChannelConfigurationMessage(DatangDedicatedChannelConfiguration msg)
        {
            if (((DecodedMessage)msg).TryDecodeMessage())
            {
                // A parameters block whose channel list is absent still emits, as an empty list;
                // only a missing block or a failed decode emits nothing.
                if (msg.parameters.OptionalDedicatedTrchParameters != null)
                {
                    List<int> list = new List<int>();
                    if (msg.parameters.OptionalDedicatedTrchParameters.OptionalTransportChannels != null)
                    {
                        foreach (TransportChannelsElement optionalTransportChannel in msg.parameters.OptionalDedicatedTrchParameters.OptionalTransportChannels)
                        {
                            if (optionalTransportChannel.TransportChannelDirection == 1)
                            {
                                // Ids keep message order and duplicates are kept; for example,
                                // directions [0, 1, 1] with ids [2, 5, 6] give [5, 6].
                                list.Add((int)optionalTransportChannel.TransportChannelId);
                            }
                        }
                    }
                    CreateIfChanged(((Message)msg).UtcTime, (IReadOnlyCollection<int>)list);
                }
            }
        }

        private void OnDatangRatIndicate(DatangRatIndicate msg)
        {
            // A RAT value of 0, a missing indication or a failed decode leaves the output
            // unchanged.
            if (((DecodedMessage)msg).TryDecodeMessage() && msg.parameters.OptionalRatIndicate != null && msg.parameters.OptionalRatIndicate.Rat != 0)
            {
                CreateOutOfContext(((Message)msg).UtcTime);
            }
        }
    }
}
