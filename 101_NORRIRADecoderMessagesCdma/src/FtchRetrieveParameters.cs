using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Messages.SharedUtility;
using System.Diagnostics.CodeAnalysis;
using System.Collections.Generic;
using System.Collections.ObjectModel;
namespace NORRIRA.Decoder.Messages.Cdma
{
    /// <summary>
    /// FtchRetrieveParameters class.
    /// </summary>
    [global::System.Serializable, Message(MessageIdentity.FtchRetrieveParameters), ParentMessage(11, typeof(NORRIRA.Decoder.Messages.Cdma.Layer3FtchMessage)), DisplayName(@"Retreive Parameters"), GeneratedCode(@"EMPSL", @"2.0 (C#.NET)")]
    public class FtchRetrieveParameters : NORRIRA.Decoder.Messages.Cdma.Layer3FtchMessage
    {

        #region Classifications
        private IeConditionalCdmaLayer2Header_FTCH aix;
        /// <summary>
        /// layer2Block property.
        /// </summary>
        public IeConditionalCdmaLayer2Header_FTCH layer2Block
        {
            get
            {
                return aix;
            }
            internal set
            {
                aix = value;
            }
        }
        private ReadOnlyCollection<ushort> m_content;
        /// <summary>
        /// Content property.
        /// </summary>
        public ReadOnlyCollection<ushort> Content
        {
            get
            {
                if (m_content == null)
                {
                    m_content = new ReadOnlyCollection<ushort>(new List<ushort>());
                }
                return m_content;
            }
            internal set
            {
                m_content = value;
            }
        }
        private IeConditionalCrc16Bits aiy;
        /// <summary>
        /// CRC property.
        /// </summary>
        public IeConditionalCrc16Bits CRC
        {
            get
            {
                return aiy;
            }
            internal set
            {
                aiy = value;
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
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(FtchRetrieveParameters));
        }
        /// <summary>
        /// Creates the message. Used internally by the framework.
        /// </summary>
        /// <param name="identity">The message identity.</param>
        /// <param name="data">The data frame.</param>
        /// <returns>The message object.</returns>
        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new FtchRetrieveParameters(identity, data);
        }
        /// <summary>
        /// Initializes a new instance of the <see cref="T:FtchRetrieveParameters" /> class.
        /// </summary>
        /// <param name="identity">The message identity.</param>
        /// <param name="data">The data frame.</param>
        protected FtchRetrieveParameters(MessageIdentity identity, Frame data)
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
                var aix_ = new IeConditionalCdmaLayer2Header_FTCH();
                aix_.Decode(frame, cursor, context);
                layer2Block = (aix_);
                var content_ = new List<ushort>(1024);
                for (var i = 0; i < 1024 && cursor.BitsLeft >= 16; ++i)
                {
                    content_.Add((ushort)DataBitConverter.ToUInt16BigEndian(frame.Data, cursor));
                }
                Content = new ReadOnlyCollection<ushort>(content_);
            }
            finally
            {
                cursor.PopBitLimit();
            }
            var aiy_ = new IeConditionalCrc16Bits();
            aiy_.Decode(frame, cursor, context);
            CRC = (aiy_);
        }
        #endregion
    }
}
