/*
 * Pulls LPP payloads out of EPS uplink and downlink generic NAS transport messages. A payload is
 * taken only when the container type equals LppContainerType. The container bytes are queued as a
 * single LppDl or LppUl entry, and the choice between them depends on the message's direction. The
 * original message is always forwarded before the input is examined. The generated entries are
 * flushed only for the two transport identities, and only when the input is a DecodedMessage.
 */
using System;
using System.Collections.Generic;

using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.DataReduction.Filter;

using NORRIRA.Decoder.Messages.L3Eps;
using NORRIRA.Domain.Decoder;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Transformation.Shared
{
    public class LppFromEpsUplinkDownlinkGenericNasTransportGenerationFilter : TransformationMessageFilter
    {
        /// <summary>
        /// Compared against GenericMessageContainerType.MessageType. Containers of any other type
        /// are ignored.
        /// </summary>
        private const int LppContainerType = 1;

        public LppFromEpsUplinkDownlinkGenericNasTransportGenerationFilter(IMessageIdentificationManager manager)
            : base(manager, ProducerIdentity.TransformationLpp)
        { }

        /// <summary>
        /// Builds the filter through the private constructor, which gives a response handler to the
        /// base class instead of a producer identity.
        /// </summary>
        public static LppFromEpsUplinkDownlinkGenericNasTransportGenerationFilter Create(IMessageIdentificationManager manager, Action<IIdentifiable> responseHandler)
        {
            return new LppFromEpsUplinkDownlinkGenericNasTransportGenerationFilter(manager, responseHandler);
        }

        protected override void OnTransform(IIdentifiable obj)
        {
            base.OnTransform(obj);
            SendOriginal(obj);

            // Other identities skip this block, so no flush of generated entries happens for them
            // in this method.
            if (obj.IsMessage(MessageIdentity.EpsUplinkGenericNasTransport) || obj.IsMessage(MessageIdentity.EpsDownlinkGenericNasTransport))
            {
                DecodedMessage dm = obj as DecodedMessage;
                if (dm != null)
                {
                    List<byte> nasBytes = new List<byte>();
                    switch (dm.Identity)
                    {
                        case MessageIdentity.EpsUplinkGenericNasTransport:
                            UplinkGenericNasTransport uplinkgenericnastransport = dm as UplinkGenericNasTransport;
                            if (uplinkgenericnastransport.TryDecodeMessage())
                            {
                                if (uplinkgenericnastransport.GenericMessageContainerType.MessageType == LppContainerType)
                                {
                                    ExtractNasBytes(uplinkgenericnastransport.GenericMessageContainer.Contents, nasBytes);
                                }
                            }
                            break;

                        case MessageIdentity.EpsDownlinkGenericNasTransport:
                            DownlinkGenericNasTransport downlinkgenericnastransport = dm as DownlinkGenericNasTransport;
                            if (downlinkgenericnastransport.TryDecodeMessage())
                            {
                                if (downlinkgenericnastransport.GenericMessageContainerType.MessageType == LppContainerType)
                                {
                                    ExtractNasBytes(downlinkgenericnastransport.GenericMessageContainer.Contents, nasBytes);
                                }
                            }
                            break;
                    }

                    // An empty or missing container leaves nasBytes empty, and no entry is queued
                    // for it.
                    if (nasBytes.Count > 0)
                    {
                        // The Forward direction maps to LppDl, and every other direction maps to
                        // LppUl. The choice comes from Direction, not from which case above
                        // matched.
                        GeneratedMessageType generatedMessageType = dm.Direction == MessageDirection.Forward ?
                            GeneratedMessageType.LppDl : GeneratedMessageType.LppUl;
                        AddGeneratedData(generatedMessageType, nasBytes.ToArray());
                    }

                    SendGeneratedMessagesAndClear();
                }
            }
        }

        private LppFromEpsUplinkDownlinkGenericNasTransportGenerationFilter(IMessageIdentificationManager manager, Action<IIdentifiable> responseHandler)
            : base(manager, responseHandler)
        {
        }

        /// <summary>
        /// A null container adds nothing. Otherwise its Data bytes are appended to the caller's
        /// list.
        /// </summary>
        private static void ExtractNasBytes(IeHexDump msg, List<byte> nasBytes)
        {
            if (msg != null)
            {
                nasBytes.AddRange(msg.Data);
            }
        }
    }
}
