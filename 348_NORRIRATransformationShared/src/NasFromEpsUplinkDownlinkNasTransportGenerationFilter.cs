/*
 * Extracts the embedded NAS message from EPS uplink and downlink NAS transport messages. The
 * payload bytes are queued as one NasDownlink or NasUplink entry, chosen by the message's
 * direction. The original message is forwarded first. Generated entries are flushed only when the
 * input has one of the two transport identities and is a DecodedMessage.
 */
using System;
using System.Collections.Generic;

using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.DataReduction.Filter;

using NORRIRA.Decoder.Messages.L3Eps;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Domain.Decoder;

namespace NORRIRA.Transformation.Shared
{
    public class NasFromEpsUplinkDownlinkNasTransportGenerationFilter : TransformationMessageFilter
    {
        /// <summary>
        /// Unlike the CDMA and LPP filters, this constructor gives the base class no producer
        /// identity.
        /// </summary>
        public NasFromEpsUplinkDownlinkNasTransportGenerationFilter(IMessageIdentificationManager manager)
            : base(manager)
        { }

        public static NasFromEpsUplinkDownlinkNasTransportGenerationFilter Create(IMessageIdentificationManager manager, Action<IIdentifiable> responseHandler)
        {
            return new NasFromEpsUplinkDownlinkNasTransportGenerationFilter(manager, responseHandler);
        }

        protected override void OnTransform(IIdentifiable obj)
        {
            base.OnTransform(obj);
            SendOriginal(obj);

            // Inputs with any other identity get only SendOriginal from this method.
            if (obj.IsMessage(MessageIdentity.EpsUplinkNasTransport) || obj.IsMessage(MessageIdentity.EpsDownlinkNasTransport))
            {
                DecodedMessage epsOrLteNasMessage = obj as DecodedMessage;
                if (epsOrLteNasMessage != null)
                {
                    List<byte> nasBytes = new List<byte>();
                    switch (epsOrLteNasMessage.Identity)
                    {
                        case MessageIdentity.EpsDownlinkNasTransport:
                            // This is a direct cast, not "as". An object whose identity matches
                            // but whose type differs throws InvalidCastException here instead of
                            // being skipped.
                            DownlinkNasTransport downlinkNasTransport = (DownlinkNasTransport)epsOrLteNasMessage;
                            if (downlinkNasTransport.TryDecodeMessage())
                            {
                                ExtractNasBytes(downlinkNasTransport.NasMessageContainer, nasBytes);
                            }
                            break;
                        case MessageIdentity.EpsUplinkNasTransport:
                            UplinkNasTransport uplinkNasTransport = (UplinkNasTransport)epsOrLteNasMessage;
                            if (uplinkNasTransport.TryDecodeMessage())
                            {
                                ExtractNasBytes(uplinkNasTransport.NasMessageContainer, nasBytes);
                            }
                            break;
                    }

                    // A failed decode or an absent container leaves the list empty, and then
                    // nothing is queued.
                    if (nasBytes.Count > 0)
                    {
                        // The Forward direction maps to NasDownlink, and every other direction
                        // maps to NasUplink.
                        GeneratedMessageType generatedMessageType = (epsOrLteNasMessage.Direction == MessageDirection.Forward) ?
                            GeneratedMessageType.NasDownlink : GeneratedMessageType.NasUplink;
                        AddGeneratedData(generatedMessageType, nasBytes.ToArray());
                    }

                    SendGeneratedMessagesAndClear();
                }
            }
        }

        private NasFromEpsUplinkDownlinkNasTransportGenerationFilter(IMessageIdentificationManager manager, Action<IIdentifiable> responseHandler)
            : base(manager, responseHandler)
        { }

        /// <summary>
        /// Only a null container is checked. When the container is present, its NasMessage.Payload
        /// is appended as it is.
        /// </summary>
        private static void ExtractNasBytes(IeNASMessageContainer msg, List<byte> nasBytes)
        {
            if (msg == null)
            {
                return;
            }

            nasBytes.AddRange(msg.NasMessage.Payload);
        }
    }
}
