using System;
using System.ComponentModel;
using System.Linq;
using NORRIRA.Decoder.Messages.Internal;
using System.Text;

using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.BraneNia
{
    /// <summary>
    /// MAC Transport Channel Description Message
    /// </summary>
    [Serializable]
    [DisplayName("MAC Trch Description")]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [ParentMessage(453, typeof(TvpMessage))]
    [Message(MessageIdentity.TVP0x514A)]
    public class TvpMacTrchDescription : TvpMessage
    {
        #region Fields

        private byte iei;
        private byte length;
        private byte trChType;
        private byte trChId;
        private byte ttiEnum;
        private byte crcSizeEnum;

        #endregion

        #region Overrides

        /// <summary>
        /// Used when an instance of the message type needs to be created. This instance is a root object of complete
        /// message hierarchy.
        /// </summary>
        /// <remarks>This method is called only for instance recognized by Forms.</remarks>
        /// <param name="manager">Hierarchy manager needed for decoders of sub-messages</param>
        /// <param name="cursor">Cursor pointing to the beginning of the message</param>
        /// <param name="data">Raw data forming whole message</param>
        /// <param name="context">Context of all decoders</param>
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(TvpMacTrchDescription));
        }

        /// <summary>
        /// Prepare a new instance of the message type.
        /// </summary>
        /// <remarks>Creates the message instance without decoding, only its header is decoded.</remarks>
        /// <param name="identity">Contains identity of the message to be created</param>
        /// <param name="data">Raw data forming whole message</param>
        /// <returns>New instance of a message</returns>
        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new TvpMacTrchDescription(identity, data);
        }

        /// <summary>
        /// Peforms explicit initialization of all data/properties common to all messages of this type
        /// and initializes the new child instance of the message with next data to decode 
        /// from the message.
        /// </summary>
        /// <param name="identity">Contains identity of the message to be created</param>
        /// <param name="data">Raw data forming whole message</param>
        protected TvpMacTrchDescription(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }

        #endregion

        #region Properties

        public byte Iei
        {
            get { return iei; }
            internal set { iei = value; }
        }

        public byte Length
        {
            get { return length; }
            internal set { length = value; }
        }

        public byte TrCh_Type
        {
            get { return trChType; }
            internal set { trChType = value; }
        }

        public byte TrCh_Id
        {
            get { return trChId; }
            internal set { trChId = value; }
        }

        public byte TTI_Enum
        {
            get { return ttiEnum; }
            internal set { ttiEnum = value; }
        }

        public byte CRC_SizeEnum
        {
            get { return crcSizeEnum; }
            internal set { crcSizeEnum = value; }
        }

        #endregion

        #region Decoding

        /// <summary>
        /// Decodes only the message, without its header. Will be called from DecodeBegin() only.
        /// </summary>
        /// <remarks>Override this method only when message does not contain header decodable by CCBT or HDR decoders.</remarks>
        /// <param name="frame">Frame containing raw data, this can be listed stream or actual frame - check its flags</param>
        /// <param name="cursor">Cursor pointing to the beginning of data related to this message</param>
        /// <param name="context">Context of all decoders</param>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            Iei = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            Length = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            TrCh_Type = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            TrCh_Id = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            TTI_Enum = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            CRC_SizeEnum = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
        }
        #endregion
    }
}
