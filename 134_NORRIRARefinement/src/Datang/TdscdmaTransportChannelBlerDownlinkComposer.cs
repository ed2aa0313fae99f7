/*
 * Turns per-transport-channel BLER reports into a list of values ordered by each channel's
 * position in the downlink channel identity list. Two information elements, the downlink channel
 * identities and the downlink channel count, are cached in fields by their handlers as they
 * arrive. Each later message with identity 24080 is matched against that cached pair. The message
 * handler maps ids to positions, converts the raw BLER of each known channel, and emits the values
 * in position order. Nothing is emitted until both cached elements are usable, so the element
 * handlers must have run first.
 */
using System;
using System.Collections.Generic;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.Datang;
using static NORRIRA.Decoder.Messages.Datang.IeBler;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.DataModel;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.Refinement.Datang
{
    [ComposerDependency((MessageIdentity)24080)]
    [ComposerDependency((InformationElementIdentity)36973)]
    [ComposerDependency((InformationElementIdentity)36944)]
    [ComposerProducerIdentity((ProducerIdentity)25089)]
    public class TdscdmaTransportChannelBlerDownlinkComposer : global::NORRIRA.Refinement.Shared.TdscdmaTransportChannelBlerDownlinkComposer
    {
        /// <summary>
        /// Latest identity element received; replaced whole by each new one and read only by the
        /// message handler.
        /// </summary>
        private TdscdmaTransportChannelIdentityDownlink transportChannelIdentityDownlink;

        private TdscdmaTransportChannelCountDownlink transportChannelCountDownlink;

        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(new IComposerTask[4]
            {
                BaseComposerTask,
                ComposerTaskBuilder.Receive((Predicate<IIdentifiable>)((IIdentifiable msg) => msg.IsMessage((MessageIdentity)24080)), (ComposerHandler<DatangTdscdmaCurrentChannelParameters>)OnDatangTdscdmaCurrentChannelParametersMessage),
                ComposerTaskBuilder.Receive((Predicate<IIdentifiable>)((IIdentifiable ie) => ie.IsInformationElement((InformationElementIdentity)36944)), (ComposerHandler<TdscdmaTransportChannelIdentityDownlink>)OnTdscdmaTransportChannelIdentityDownlink),
                ComposerTaskBuilder.Receive((Predicate<IIdentifiable>)((IIdentifiable ie) => ie.IsInformationElement((InformationElementIdentity)36973)), (ComposerHandler<TdscdmaTransportChannelCountDownlink>)OnTdscdmaTransportChannelCountDownlink)
            });
        }

        protected override IComposer OnCreateDefault()
        {
            return (IComposer)new TdscdmaTransportChannelBlerDownlinkComposer();
        }

        private void OnDatangTdscdmaCurrentChannelParametersMessage(DatangTdscdmaCurrentChannelParameters msg)
        {
            if (((DecodedMessage)msg).TryDecodeMessage() && msg.parameters.OptionalBler != null)
            {
                if (msg.parameters.OptionalBler.OptionalTransportChannelBler != null)
                {
                    // All four checks must hold; otherwise the map stays empty and the handler
                    // emits nothing at all, not even an out-of-context result.
                    bool channelsKnown = transportChannelCountDownlink != null && transportChannelCountDownlink.IsValid() && IsNotNullAndInContext(transportChannelIdentityDownlink) && transportChannelIdentityDownlink.Value.Count > 0;
                    Dictionary<byte, int> dictionary = new Dictionary<byte, int>();
                    if (channelsKnown)
                    {
                        // Loops up to the reported count, not the identity list's length;
                        // positions whose identity entry is not valid are skipped, and if an id
                        // repeats, the later position wins.
                        for (int i = 0; i < transportChannelCountDownlink.Value; i++)
                        {
                            if (transportChannelIdentityDownlink.IsValid(i, (Unit)0))
                            {
                                // The identity is cast to byte so it can be looked up by the BLER
                                // element's TransportChannelId; for example, identities [5, 7]
                                // give the map {5→0, 7→1}.
                                dictionary[(byte)transportChannelIdentityDownlink.Value[i]] = i;
                            }
                        }
                    }
                    Dictionary<int, double> dictionary2 = new Dictionary<int, double>();
                    List<double> list = new List<double>();
                    foreach (TransportChannelBlerElement optionalTransportChannelBler in msg.parameters.OptionalBler.OptionalTransportChannelBler)
                    {
                        byte transportChannelId = optionalTransportChannelBler.TransportChannelId;
                        // BLER entries for ids not in the map are ignored.
                        if (dictionary.ContainsKey(transportChannelId))
                        {
                            int key = dictionary[transportChannelId];
                            byte transportChannelBler_raw = optionalTransportChannelBler.TransportChannelBler_raw;
                            double value;
                            // A raw value of 0 maps to exactly 0. Any other raw r gives
                            // 100·10^((r−64)·0.065)+0.5, so r=64 yields 100.5 and r=44 yields
                            // about 5.51.
                            if (transportChannelBler_raw == 0)
                            {
                                value = 0.0;
                            }
                            else
                            {
                                value = 100.0 * Math.Pow(10.0, (double)(transportChannelBler_raw - 64) * 0.065) + 0.5;
                            }
                            // Keyed by position; a later entry for the same channel overwrites an
                            // earlier one.
                            dictionary2[key] = value;
                        }
                    }
                    // Values are listed by position starting at 0. Only positions below the number
                    // of reported channels can appear.
                    for (int k = 0; channelsKnown && k < transportChannelCountDownlink.Value; k++)
                    {
                        if (dictionary2.ContainsKey(k))
                        {
                            list.Add(dictionary2[k]);
                        }
                    }
                    // When the channels are known but no BLER entry matched, the result is out of
                    // context rather than an empty list.
                    if (channelsKnown)
                    {
                        if (list.Count > 0)
                        {
                            Create(((Message)msg).UtcTime, list);
                        }
                        else
                        {
                            CreateOutOfContext(((Message)msg).UtcTime);
                        }
                    }
                }
            }
        }

        private void OnTdscdmaTransportChannelIdentityDownlink(TdscdmaTransportChannelIdentityDownlink ie)
        {
            // Stored without checks; validity is tested only when a BLER message arrives.
            transportChannelIdentityDownlink = ie;
        }

        private void OnTdscdmaTransportChannelCountDownlink(TdscdmaTransportChannelCountDownlink ie)
        {
            transportChannelCountDownlink = ie;
        }
    }
}
