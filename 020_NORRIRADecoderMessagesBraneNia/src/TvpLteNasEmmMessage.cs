/*
 * Decodes a message that wraps an LTE NAS EMM payload, and finds which relayed EPS Layer 3 message
 * it carries. IdentifyMessage reads a type byte and a length byte (255 means a 16-bit length
 * follows), skips an uplink header when the type is 3, and then passes the cursor to
 * Layer3Message.IdentifyMessage with a direction set on a Layer3IdentificationContext. After the
 * base decode, DecodeMessage reads the tag and length bytes again. For tag 3 it stores an
 * establish cause and, when the length is above 1, a GUTI.
 */
namespace NORRIRA.Decoder.Messages.BraneNia
{
    using System;
    using System.Xml.Serialization;
    using NORRIRA.Core;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Messages.L3Eps;

    [ParentMessage(1450, typeof(TvpMessage))]
    [Message((NORRIRA.IdentityRepository.MessageIdentity.Unknown))]
    [Serializable()]
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1501:AvoidExcessiveInheritance", Justification = "This is the hierarchy")]
    public class TvpLteNasEmmMessage : TvpMessage
    {
        
        /// <summary>
        /// Set only by DecodeMessage when the tag is 3; null otherwise.
        /// </summary>
        private Nullable<byte> m_establishCause = default;
        /// <summary>
        /// Decoded only when the tag is 3 and the data length is above 1; null otherwise.
        /// </summary>
        private IeTvpGUTI m_guti = default;
        
        public Nullable<byte> EstablishCause
        {
            get
            {
                return this.m_establishCause;
            }
            private set
            {
                this.m_establishCause = value;
            }
        }
        
        public IeTvpGUTI Guti
        {
            get
            {
                return this.m_guti;
            }
            private set
            {
                this.m_guti = value;
            }
        }

        protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            NORRIRA.DataModel.DataFrame tvpFrame = frame;
            int tagID;
            if ((cursor == null))
            {
                throw new System.ArgumentNullException("cursor");
            }
            // Tag byte, then a one-byte length; each read moves the cursor forward 8 bits.
            tagID = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(tvpFrame.Data, cursor);
            int dataLength;
            dataLength = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(tvpFrame.Data, cursor);
            if ((tagID == 3))
            {
                this.EstablishCause = new System.Nullable<byte>(NORRIRA.DataModel.DataBitConverter.ToByteLittleEndian(frame.Data, cursor));
                // A length above 1 means a GUTI element follows the cause byte.
                if ((dataLength > 1))
                {
                    IeTvpGUTI gutiElement = new IeTvpGUTI();
                    gutiElement.Decode(frame, cursor, context);
                    this.Guti = gutiElement;
                }

                // Skips 16 bits, the inner type byte and the byte after it, matching the two reads
                // IdentifyMessage makes for tag 3.
                cursor.BitPosition = (cursor.BitPosition + 8);
                cursor.BitPosition = (cursor.BitPosition + 8);
            }
    }
    
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1801", Justification = "Some parameters are not used but the signature must be this way")]
    protected static new NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame frame, NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext originalContext)
    {
        // Set first so relayed identification is rooted at EpsLayer3Message.
        originalContext.SetActiveRelayedDecoderRootType(typeof(EpsLayer3Message));
        NORRIRA.DataModel.DataFrame tvpFrame = frame as NORRIRA.DataModel.DataFrame;
        if ((cursor == null))
        {
            throw new System.ArgumentNullException("cursor");
        }

        // The context holds an Unknown-identity instance from CreateMessage and carries the
        // direction and payload start into Layer 3 identification.
        NORRIRA.Decoder.Messages.L3.Layer3IdentificationContext locCtx = new NORRIRA.Decoder.Messages.L3.Layer3IdentificationContext(originalContext, CreateMessage(MessageIdentity.Unknown, frame));
        NORRIRA.DataModel.Message message = null;
        int messageType = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(tvpFrame.Data, cursor);
        int extraLength = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(tvpFrame.Data, cursor);
        // With the escape value 255, the real length comes from the next 16 bits, so bytes 03 FF
        // 00 0C give type 3 and length 12.
        if ((extraLength == 255))
        {
            extraLength = NORRIRA.DataModel.DataBitConverter.ToUInt16BigEndian(tvpFrame.Data, cursor);
        }

        // Uplink header: an 8-bit cause, then 88 bits more when the length is above 1, then the
        // inner type byte and one skipped byte. With length 12, the 8 + 88 skipped bits are
        // exactly those 12 bytes.
        if ((messageType == 3))
        {
            locCtx.Direction = NORRIRA.DataModel.MessageDirection.Up;
            cursor.BitPosition = (cursor.BitPosition + 8);
            if ((extraLength > 1))
            {
                cursor.BitPosition = (cursor.BitPosition + 88);
            }

            messageType = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(tvpFrame.Data, cursor);
            cursor.BitPosition = (cursor.BitPosition + 8);
        }

        // Records where the Layer 3 payload starts, after all header bits have been consumed.
        locCtx.PayloadStart = cursor.BitPosition;
        // Inner type 0 gives Down and 1 gives Internal, replacing the Up set for type 3. Any other
        // type returns null.
        if ((messageType == 0))
        {
            locCtx.Direction = NORRIRA.DataModel.MessageDirection.Down;
            message = Layer3Message.IdentifyMessage(locCtx.RelayedHierarchyManager, cursor, frame, locCtx, typeof(EpsLayer3Message));
        }
        else if ((messageType == 1))
        {
            locCtx.Direction = NORRIRA.DataModel.MessageDirection.Internal;
            message = Layer3Message.IdentifyMessage(locCtx.RelayedHierarchyManager, cursor, frame, locCtx, typeof(EpsLayer3Message));
        }

        return message;
    }
    
    protected static new NORRIRA.DataModel.Message CreateMessage(MessageIdentity identity, NORRIRA.DataModel.Frame frame)
    {
        return new TvpLteNasEmmMessage(identity, frame);
    }
        
        protected TvpLteNasEmmMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame frame ) : 
                base(identity, frame)
        {
        }
    }
}
