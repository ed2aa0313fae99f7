/*
 * Decodes an RTP record carried inside a Qualcomm log record and passes its payload on to the RTP
 * decoder. IdentifyMessage decodes the RTP header with a throwaway DecoderContext, takes the
 * direction from whichever versioned header branch is present, and relays the cursor to
 * RtpMessage. If that yields nothing, or one of three caught exception types is thrown, a
 * QualcommImsMessage is created instead. DecodeMessage decodes the header again into the shared
 * context, copies the media type and AMR codec values into that context through the lookup tables,
 * and keeps the header for the MessageHeader property.
 */
namespace NORRIRA.Decoder.Messages.Qualcomm
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Diagnostics.CodeAnalysis;
    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.Decoder.Messages.Data;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.IdentityRepository;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;

    /// <summary>
    /// The QualcommRtpMessage is a subclass of the QualcommLogrecordMessage
    /// </summary>
    [ParentMessage(5480, typeof(QualcommLogrecordMessage))]
    [DisplayName("RTP Message")]
    [MessagePath("Mode Reports;Qualcomm;IMS")]
    [Message((MessageIdentity)57857)]
    [Serializable]
    public class QualcommRtpMessage : QualcommLogrecordMessage
    {
        /// <summary>
        /// Set only by DecodeMessage, so it stays null on an instance that has only been
        /// identified.
        /// </summary>
        private IeQualcommRtpMessageHeader messageHeader;

        /// <summary>
        /// Media types not listed here cause no write, so the context keeps whatever media type it
        /// already held.
        /// </summary>
        private static readonly Dictionary<MediaType, NORRIRA.Business.MediaType> QualcommMediaTypeToBusiness =
            new Dictionary<MediaType, NORRIRA.Business.MediaType>
            {
                {MediaType.Audio, NORRIRA.Business.MediaType.Audio},
                {MediaType.Video, NORRIRA.Business.MediaType.Video},
            };

        /// <summary>
        /// The wideband silence frame maps to Sid, so a silence frame replaces any earlier bit rate
        /// stored in the context.
        /// </summary>
        private static readonly Dictionary<FrameTypeIndexAmrWb, NORRIRA.Business.AmrCodecValue> FrameTypeIndexAmrWbToAmrCodecValue =
            new Dictionary
                <FrameTypeIndexAmrWb, NORRIRA.Business.AmrCodecValue>
            {
                { FrameTypeIndexAmrWb.AmrWb6p60Kbps, AmrCodecValue.AmrWb6p60 },
                { FrameTypeIndexAmrWb.AmrWb8p85Kbps, AmrCodecValue.AmrWb8p85 },
                { FrameTypeIndexAmrWb.AmrWb12p65Kbps, AmrCodecValue.AmrWb12p65 },
                { FrameTypeIndexAmrWb.AmrWb14p25Kbps, AmrCodecValue.AmrWb14p25 },
                { FrameTypeIndexAmrWb.AmrWb15p85Kbps, AmrCodecValue.AmrWb15p85 },
                { FrameTypeIndexAmrWb.AmrWb18p25Kbps, AmrCodecValue.AmrWb18p25 },
                { FrameTypeIndexAmrWb.AmrWb19p85Kbps, AmrCodecValue.AmrWb19p85 },
                { FrameTypeIndexAmrWb.AmrWb23p05Kbps, AmrCodecValue.AmrWb23p05 },
                { FrameTypeIndexAmrWb.AmrWb23p85Kbps, AmrCodecValue.AmrWb23p85 },
                { FrameTypeIndexAmrWb.AmrWbSilenceFrame, AmrCodecValue.Sid }
            };

        /// <summary>
        /// All four SID frame types map to the single Sid value, so consumers of the context cannot
        /// tell which kind of SID frame arrived.
        /// </summary>
        private static readonly Dictionary<FrameTypeIndexAmrNb, NORRIRA.Business.AmrCodecValue> FrameTypeIndexAmrNbToAmrCodecValue =
            new Dictionary
                <FrameTypeIndexAmrNb, NORRIRA.Business.AmrCodecValue>
            {
                { FrameTypeIndexAmrNb.Amr12p2Kbps, AmrCodecValue.Amr12p2 },
                { FrameTypeIndexAmrNb.Amr10p2Kbps, AmrCodecValue.Amr10p2 },
                { FrameTypeIndexAmrNb.Amr7p95Kbps, AmrCodecValue.Amr7p95 },
                { FrameTypeIndexAmrNb.Amr7p40Kbps, AmrCodecValue.Amr7p40 },
                { FrameTypeIndexAmrNb.Amr6p70Kbps, AmrCodecValue.Amr6p70 },
                { FrameTypeIndexAmrNb.Amr5p90Kbps, AmrCodecValue.Amr5p90 },
                { FrameTypeIndexAmrNb.Amr5p15Kbps, AmrCodecValue.Amr5p15 },
                { FrameTypeIndexAmrNb.Amr4p75Kbps, AmrCodecValue.Amr4p75 },
                { FrameTypeIndexAmrNb.PdcEfrSid, AmrCodecValue.Sid },
                { FrameTypeIndexAmrNb.TdmaEfrSid, AmrCodecValue.Sid },
                { FrameTypeIndexAmrNb.GsmEfrSid, AmrCodecValue.Sid },
                { FrameTypeIndexAmrNb.AmrSid, AmrCodecValue.Sid },
            };

        /// <inheritdoc />
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            // The base decode runs first on the same cursor, so the RTP header is read from
            // wherever the base decode leaves the cursor.
            base.DecodeMessage(frame, cursor, context);

            IeQualcommRtpMessageHeader rtpMessageHeader = new IeQualcommRtpMessageHeader();
            // Unlike in IdentifyMessage, the shared decoder context is passed here, so anything
            // the header decode records is kept for the rest of the decode.
            rtpMessageHeader.Decode(frame, cursor, context);

            UpdateDecoderContext(context, rtpMessageHeader);

            this.MessageHeader = rtpMessageHeader;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="QualcommRtpMessage" /> class.
        /// This is for subclass initialization
        /// </summary>
        /// <param name="identity">The message identity specific to the message.</param>
        /// <param name="frame">The parent frame of the message.</param>
        protected QualcommRtpMessage(
            MessageIdentity identity,
            Frame frame)
            : base(identity, frame)
        {
        }

        #region Identification and Creation
        /// <summary>
        /// This method is used for identification of the message for the message hierarchy.
        /// </summary>
        /// <param name="cursor">The cursor.</param>
        /// <param name="manager">The manager.</param>
        /// <param name="frame">The frame.</param>
        /// <param name="originalContext">The original context.</param>
        /// <returns>Message: returns Message RtpMessage</returns>
        [SuppressMessage(
            "Microsoft.Usage",
            "CA1801",
            Justification = "Parameter manager not needed but signature must be this way")]
        protected static Message IdentifyMessage(
            HierarchyManager manager,
            Cursor cursor,
            Frame frame,
            MessageIdentificationContext originalContext)
        {
            try
            {
                // Set before any step that can throw, so RtpMessage stays the active relayed root
                // type even when the fallback path is taken.
                originalContext.SetActiveRelayedDecoderRootType(typeof(RtpMessage));
                DataFrame dataFrame = frame as DataFrame;
                // If the frame is not a DataFrame, the cursor is given length zero and a null
                // frame reaches the header decode; an ArgumentNullException or
                // NullReferenceException raised there ends in the fallback below.
                cursor = cursor ?? new Cursor<byte>(dataFrame != null ? dataFrame.Length : 0);

                IeQualcommRtpMessageHeader rtpMessageHeader = new IeQualcommRtpMessageHeader();
                // A fresh DecoderContext keeps identification from writing into real decode state.
                // The call also moves the cursor past the header, which the PayloadStart value
                // below depends on.
                rtpMessageHeader.Decode(dataFrame, cursor, new DecoderContext());

                // The relayed context wraps a placeholder QualcommRtpMessage with identity 0,
                // built by CreateMessage.
                SimpleRelayedMessageIdentificationContext relayedContext = new SimpleRelayedMessageIdentificationContext(originalContext, CreateMessage(0, frame));

                // The version-5-or-lower branch is checked first. If neither branch is present,
                // Direction keeps the relayed context's default.
                if (rtpMessageHeader.OptionalVerLEQ5 != null)
                {
                    // Only 0 means Downlink; any other value, for example 1, gives Uplink.
                    relayedContext.Direction = rtpMessageHeader.OptionalVerLEQ5.RtpMessageDirection == 0 ? MessageDirection.Downlink : MessageDirection.Uplink;
                }
                else if (rtpMessageHeader.OptionalVerGT5 != null)
                {
                    // The 3-bit field follows the same rule, so the values 1 through 7 all map to
                    // Uplink.
                    relayedContext.Direction = rtpMessageHeader.OptionalVerGT5.RtpMessageDirection3Bit == 0 ? MessageDirection.Downlink : MessageDirection.Uplink;
                }

                // The payload begins exactly where the header decode left the cursor.
                relayedContext.PayloadStart = cursor.BitPosition;

                Message rtpMessage = RtpMessage.RelayedIdentifyMessage(relayedContext.RelayedHierarchyManager, cursor, frame, relayedContext);
                // A null result means the RTP decoder did not recognise the payload. The record is
                // still returned as a generic IMS message instead of being dropped.
                if (rtpMessage == null)
                {
                    Type messageType = typeof(QualcommImsMessage);
                    return DecodedMessage.InternalCreateMessage(manager, frame, messageType);
                }

                return rtpMessage;
            }
            catch (InvalidOperationException)
            {
            }
            catch (ArgumentNullException)
            {
            }
            catch (NullReferenceException)
            {
            }

            // Reached only after one of the three caught exception types. Any other exception
            // propagates to the caller.
            return DecodedMessage.InternalCreateMessage(manager, frame, typeof(QualcommImsMessage));  
        }


        /// <summary>
        /// This method create a new message from this type. The newly created message must be part of
        /// the message hierarchy. This method creates the concrete message type for the identity.
        /// </summary>
        /// <param name="identity">The identity of the message to create.</param>
        /// <param name="frame">The parent frame of the message.</param>
        /// <returns>The new concrete message for this type.</returns>
        protected static Message CreateMessage(MessageIdentity identity, Frame frame)
        {
            return new QualcommRtpMessage(identity, frame);
        }

        #endregion

        /// <summary>
        /// Gets the signaling preamble that is in the message signaling header.
        ///  Qualcomm Rtp signaling message header.
        /// </summary>
        public IeQualcommRtpMessageHeader MessageHeader { get => messageHeader; private set => messageHeader = value; }

        /// <summary>
        /// Each version branch that is present writes the same context keys, so when several
        /// branches are present the last one, Ver6, decides the final values. A null header changes
        /// nothing.
        /// </summary>
        private static void UpdateDecoderContext(DecoderContext context, IeQualcommRtpMessageHeader rtpMessageHeader)
        {
            // Following order should be maintained else Mediatype will be updated as Audio always.
            if (rtpMessageHeader != null)
            {
                if (rtpMessageHeader.OptionalVer3 != null)
                {
                    UpdateDecoderContextWithMediaType(context, rtpMessageHeader.OptionalVer3.MediaType);
                }

                if (rtpMessageHeader.OptionalVer4 != null)
                {
                    UpdateDecoderContextWithMediaType(context, rtpMessageHeader.OptionalVer4.MediaType);
                }

                if (rtpMessageHeader.OptionalVer5 != null)
                {
                    UpdateDecoderContextWithMediaType(context, rtpMessageHeader.OptionalVer5.MediaType);

                    // Only the Ver5 and Ver6 audio sub-blocks supply an AMR codec; Ver3 and Ver4
                    // update the media type only.
                    if (rtpMessageHeader.OptionalVer5.OptionalAudio != null)
                    {
                        UpdateDecoderContextWithAmrCodecValueIfKnown(context, rtpMessageHeader.OptionalVer5.OptionalAudio.RtpAudio);
                    }
                }

                if (rtpMessageHeader.OptionalVer6 != null)
                {
                    UpdateDecoderContextWithMediaType(context, rtpMessageHeader.OptionalVer6.MediaType);

                    if (rtpMessageHeader.OptionalVer6.OptionalAudio != null)
                    {
                        UpdateDecoderContextWithAmrCodecValueIfKnown(context, rtpMessageHeader.OptionalVer6.OptionalAudio.RtpAudio);
                    }
                }
            }
        }

        /// <summary>
        /// Writes nothing when the media type is not in the table, leaving any value an earlier
        /// message stored.
        /// </summary>
        private static void UpdateDecoderContextWithMediaType(
            DecoderContext context,
            MediaType qualcommMediaType)
        {
            NORRIRA.Business.MediaType mediaType;
            if (QualcommMediaTypeToBusiness.TryGetValue(qualcommMediaType, out mediaType))
            {
                context.SetInformationElementUInt32(
                    DecoderContextInformationUInt32.MediaType,
                    (uint)mediaType);
            }
        }

        /// <summary>
        /// When both a wideband and a narrowband index are present, the narrowband value is written
        /// second and wins. An index that is not in its table causes no write, so the previous
        /// codec value stays in the context.
        /// </summary>
        private static void UpdateDecoderContextWithAmrCodecValueIfKnown(
            DecoderContext context,
            IeQualcommRtpAudioVersion5 rtpAudioVersion5)
        {
            if (rtpAudioVersion5 != null)
            {
                if (rtpAudioVersion5.OptionalFrameTypeIndexAmrWb != null)
                {
                    AmrCodecValue amrCodecValue;
                    if (FrameTypeIndexAmrWbToAmrCodecValue.TryGetValue(
                        rtpAudioVersion5.OptionalFrameTypeIndexAmrWb.Value,
                        out amrCodecValue))
                    {
                        // The enum is stored as its uint value because the context holds only
                        // UInt32 information elements under this key.
                        context.SetInformationElementUInt32(
                           DecoderContextInformationUInt32.AmrCodecValue,
                            (uint)amrCodecValue);
                    }
                }

                if (rtpAudioVersion5.OptionalFrameTypeIndexAmrNb != null)
                {
                    AmrCodecValue amrCodecValue;
                    if (FrameTypeIndexAmrNbToAmrCodecValue.TryGetValue(
                        rtpAudioVersion5.OptionalFrameTypeIndexAmrNb.Value,
                        out amrCodecValue))
                    {
                        context.SetInformationElementUInt32(
                            DecoderContextInformationUInt32.AmrCodecValue,
                            (uint)amrCodecValue);
                    }
                }
            }
        }
    }
}
