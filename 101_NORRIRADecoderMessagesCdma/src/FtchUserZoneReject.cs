using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Messages.SharedUtility;
namespace NORRIRA.Decoder.Messages.Cdma
{
    /// <summary>
    /// FtchUserZoneReject class.
    /// </summary>
    [global::System.Serializable, Message(MessageIdentity.FtchUserZoneReject), DisplayName(@"User Zone Reject"), ParentMessage(37, typeof(NORRIRA.Decoder.Messages.Cdma.Layer3FtchMessage)), GeneratedCode(@"EMPSL", @"2.0 (C#.NET)")]
    public class FtchUserZoneReject : NORRIRA.Decoder.Messages.Cdma.Layer3FtchMessage
    {

        #region Classifications
        private IeConditionalCdmaLayer2Header_FTCH aiz;
        /// <summary>
        /// layer2Block property.
        /// </summary>
        public IeConditionalCdmaLayer2Header_FTCH layer2Block
        {
            get
            {
                return aiz;
            }
            internal set
            {
                aiz = value;
            }
        }
        private ushort aja;
        /// <summary>
        /// REJECT_UZID property.
        /// </summary>
        public ushort REJECT_UZID
        {
            get
            {
                return aja;
            }
            internal set
            {
                aja = value;
            }
        }
        private byte ajb;
        /// <summary>
        /// REJECT_ACTION_INDI property.
        /// </summary>
        public byte REJECT_ACTION_INDI
        {
            get
            {
                return ajb;
            }
            internal set
            {
                ajb = value;
            }
        }
        private byte ajc;
        /// <summary>
        /// UZID_ASSIGN_INCL property.
        /// </summary>
        public byte UZID_ASSIGN_INCL
        {
            get
            {
                return ajc;
            }
            internal set
            {
                ajc = value;
            }
        }
        private TagINCL_UZID_ASSIGN_INCL ajd;
        /// <summary>
        /// OptionalINCL_UZID_ASSIGN_INCL property.
        /// </summary>
        public TagINCL_UZID_ASSIGN_INCL OptionalINCL_UZID_ASSIGN_INCL
        {
            get
            {
                return ajd;
            }
            internal set
            {
                ajd = value;
            }
        }
        /// <summary>
        /// Represents the TagINCL_UZID_ASSIGN_INCL class.
        /// </summary>
        [global::System.Serializable, GeneratedCode(@"EMPSL", @"2.0 (C#.NET)")]
        public class TagINCL_UZID_ASSIGN_INCL
        {

            #region Classifications
            private ushort ajf;
            /// <summary>
            /// ASSIGN_UZID property.
            /// </summary>
            public ushort ASSIGN_UZID
            {
                get
                {
                    return ajf;
                }
                internal set
                {
                    ajf = value;
                }
            }
            #endregion

            /// <summary>
            /// Decodes the TagINCL_UZID_ASSIGN_INCL type.
            /// </summary>
            /// <param name="frame">The data frame.</param>
            /// <param name="cursor">The cursor.</param>
            /// <param name="context">The decoder context.</param>
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                ASSIGN_UZID = (ushort)DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
            }
        }
        private IeConditionalCrc16Bits aje;
        /// <summary>
        /// CRC property.
        /// </summary>
        public IeConditionalCrc16Bits CRC
        {
            get
            {
                return aje;
            }
            internal set
            {
                aje = value;
            }
        }

        #endregion
        #region Message identification and creation
        /// <summary>
        /// Identifies the message.
        /// </summary>
        /// <param name="manager">The hierarchy manager.</param>
        /// <param name="cursor">The cursor.</param>
        /// <param name="data">The data frame.</param>
        /// <param name="context">The message identification context</param>
        /// <returns>The message object, or null if the message is not identified.</returns>
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(FtchUserZoneReject));
        }
        /// <summary>
        /// Creates the message. Used internally by the framework.
        /// </summary>
        /// <param name="identity">The message identity.</param>
        /// <param name="data">The data frame.</param>
        /// <returns>The message object.</returns>
        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new FtchUserZoneReject(identity, data);
        }
        /// <summary>
        /// Initializes a new instance of the <see cref="T:FtchUserZoneReject" /> class.
        /// </summary>
        /// <param name="identity">The message identity.</param>
        /// <param name="data">The data frame.</param>
        protected FtchUserZoneReject(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }

        /// <summary>
        /// Decodes the message. Used internally by the framework.
        /// </summary>
        /// <param name="frame">The data frame.</param>
        /// <param name="cursor">The cursor.</param>
        /// <param name="context">The decoder context.</param>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            cursor.PushBitLimit(CdmaUtility.CompensateForCdmaLayer2(16, cursor.BitsLeft, context));
            try
            {
                var aiz_ = new IeConditionalCdmaLayer2Header_FTCH();
                aiz_.Decode(frame, cursor, context);
                layer2Block = (aiz_);
                REJECT_UZID = (ushort)DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
                REJECT_ACTION_INDI = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
                UZID_ASSIGN_INCL = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                if (UZID_ASSIGN_INCL == 1)
                {
                    var ajd_ = new TagINCL_UZID_ASSIGN_INCL();
                    ajd_.Decode(frame, cursor, context);
                    OptionalINCL_UZID_ASSIGN_INCL = (ajd_);
                }
            }
            finally
            {
                cursor.PopBitLimit();
            }
            var aje_ = new IeConditionalCrc16Bits();
            aje_.Decode(frame, cursor, context);
            CRC = (aje_);
        }
        #endregion
    }
}
