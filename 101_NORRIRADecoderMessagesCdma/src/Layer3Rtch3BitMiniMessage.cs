#define CODE_ANALYSIS

using System;

using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Cdma
{
    #region Layer3Rtch3BitMiniMessage
    /// <summary>
    /// Base class for the RTCH Mini messages. These are the smaller message DCOMM messages which start with a 3-bit M_TYPE field instead of the more common 8-bit one.
    /// </summary>
    [Serializable]
    [ParentMessage(true, typeof(CdmaLayer3Message))]
    [MessagePath("Layer 3 Messages;CDMA;RTCH")]
    [Message(MessageIdentity.Undefined)]
    public class Layer3Rtch3BitMiniMessage : CdmaLayer3Message
    {
        #region Data

        /// <summary>
        /// ACK_SEQ
        /// </summary>
        private byte fkb;

        /// <summary>
        /// MSG_SEQ
        /// </summary>
        private byte fkc;

        /// <summary>
        /// ACK_REQ
        /// </summary>
        private byte fkd;

        /// <summary>
        /// MINI_MSG_TYPE
        /// </summary>
        private byte fke;
        #endregion

        #region Properties
        /// <summary>
        /// ACK_SEQ
        /// </summary>
        public byte AckSeq
        {
            get
            {
                return fkb;
            }

            private set
            {
                fkb = value;
            }
        }

        /// <summary>
        /// MSG_SEQ
        /// </summary>
        public byte MsgSeq
        {
            get
            {
                return fkc;
            }

            private set
            {
                fkc = value;
            }
        }

        /// <summary>
        /// ACK_REQ
        /// </summary>
        public byte AckReq
        {
            get
            {
                return fkd;
            }

            private set
            {
                fkd = value;
            }
        }

        /// <summary>
        /// MINI_MSG_TYPE
        /// </summary>
        public byte MessageCode
        {
            get
            {
                return fke;
            }

            private set
            {
                fke = value;
            }
        }

        /// <summary>
        /// The Layer 3 protocol of the message.
        /// </summary>
        public override Layer3Protocol Protocol
        {
            get
            {
                return Layer3Protocol.Rtch;
            }
        }

        #endregion

        #region Methods
        #region IdentifyMessage
        /// <summary>
        /// Identify if the incoming message is a RTCH 3-bit mini message.
        /// </summary>
        /// <remarks>
        /// This is the Message Factory.
        /// </remarks>
        /// <param name="manager"></param>
        /// <param name="cursor"></param>
        /// <param name="frame"></param>
        /// <param name="context"></param>
        /// <returns>
        /// An RTCH 3-bit mini message instance or <see langword="null"/> if it is of another type.
        /// </returns>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1801", Justification = "Some parameters are not used but the signature must be this way")]
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, DataModel.Frame frame, MessageIdentificationContext context)
        {
            DataFrame tmpData = frame as DataFrame;

            if (cursor == null)
            {
                throw new System.ArgumentNullException("cursor");
            }

            cursor.BitPosition += 5;
            byte messageType = (byte) DataBitConverter.ToUInt32BigEndian(tmpData.Data, cursor, CdmaBitLengths.SizeOfMiniM_Type);

            Message tmp = DecodedMessage.InternalIdentifyMessage(manager, frame, cursor, typeof(Layer3Rtch3BitMiniMessage), context, messageType);
            if (tmp == null)
            {
                tmp = DecodedMessage.InternalCreateMessage(manager, tmpData, typeof(Layer3Rtch3BitMiniMessage));
            }

            return tmp;
        }
        #endregion

        #region CreateMessage
        /// <summary>
        /// The Message factory implementation.
        /// </summary>
        /// <param name="identity"></param>
        /// <param name="frame"></param>
        /// <returns></returns>
        protected static new Message CreateMessage(MessageIdentity identity, DataModel.Frame frame)
        {
            return new Layer3Rtch3BitMiniMessage(identity, frame);
        }
        #endregion

        #region DecodeMessage
        /// <summary>
        /// Decode the contents of the message.
        /// </summary>
        /// <param name="frame">The container of the <paramref name="cursor"/>.</param>
        /// <param name="cursor">The current position in the data where the message starts.</param>
        /// <param name="context">Information given to the message from the parent.</param>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);

            AckSeq = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
            MsgSeq = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
            AckReq = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, CdmaBitLengths.SizeOfAckReq);
            MessageCode = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, CdmaBitLengths.SizeOfMiniM_Type);
        }
        #endregion
        #endregion
        #region Constructor
        /// <summary>
        /// Construct the basic RTCH 3-bit mini message. Only used by the new derived RTCH 3-bit mini messages.
        /// </summary>
        /// <param name="identity"></param>
        /// <param name="frame"></param>
        protected Layer3Rtch3BitMiniMessage(MessageIdentity identity, Frame frame)
            : base(identity, frame)
        {
            // Just call base constructor
        }
        #endregion
    }
    #endregion
}
