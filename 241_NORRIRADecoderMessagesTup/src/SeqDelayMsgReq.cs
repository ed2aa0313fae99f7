using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Text;
using NORRIRA.Core;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.Tup
{
    #region SeqDelayMsgReq
    [Serializable()]
    [DisplayName("SEQ_DELAY_MSG_REQ")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [MessageIdentification.ParentMessageAttribute(new byte[] { 0x10, 0x0B }, typeof(NORRIRA.Decoder.Messages.Tup.GenericIframe))]
    [MessageIdentification.MessageAttribute(MessageIdentity.tup_seq_delay_msg_req)]
    public class SeqDelayMsgReq : GenericIframe
    {
        // No new constructors for sub-classes

        #region Low level functions
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(SeqDelayMsgReq));
        }
        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new SeqDelayMsgReq(identity, data);
        }
        protected SeqDelayMsgReq(MessageIdentity identity, Frame data)
            : base(identity, data)
        { }
        #endregion // #region Low level functions

        #region properties
        private byte m_readNextOp;
        public byte ReadNextOp
        {
            get { return this.m_readNextOp; }
            internal set { this.m_readNextOp = value; }
        }
        private byte m_gotoIndex;
        public byte GotoIndex
        {
            get { return this.m_gotoIndex; }
            internal set { this.m_gotoIndex = value; }
        }
        private byte m_signallingLayer;
        public byte SignallingLayer
        {
            get { return this.m_signallingLayer; }
            internal set { this.m_signallingLayer = value; }
        }
        private byte m_tupDirection;
        public byte TupDirection
        {
            get { return this.m_tupDirection; }
            internal set { this.m_tupDirection = value; }
        }
        private byte m_bitmapSize;
        public byte BitmapSize
        {
            get { return this.m_bitmapSize; }
            internal set { this.m_bitmapSize = value; }
        }
        private ReadOnlyCollection<byte> m_bitmapMask;
        public ReadOnlyCollection<byte> BitmapMask
        {
            get
            {
            	if(m_bitmapMask != null)
					return m_bitmapMask;
				m_bitmapMask = new ReadOnlyCollection<byte>(new List<byte>());
				return m_bitmapMask;
            }
            internal set { m_bitmapMask = value; }
        }
        private ReadOnlyCollection<byte> m_bitmapValue;
        public ReadOnlyCollection<byte> BitmapValue
        {
            get
            {
            	if(m_bitmapValue != null)
					return m_bitmapValue;
				m_bitmapValue = new ReadOnlyCollection<byte>(new List<byte>());
				return m_bitmapValue;
            }
            internal set { m_bitmapValue = value; }
        }
        private UInt32 m_delay;
        public UInt32 Delay
        {
            get { return this.m_delay; }
            internal set { this.m_delay = value; }
        }
        #endregion // #region properties

        #region Decode functions
        /// <summary>
        /// helper method for decoding the children of this message
        /// Do NEVER call this function directly - only through the base class DecodeMessage
        /// </summary>
        /// <param name="frame">the frame containing the message to decode</param>
        /// <param name="cursor">the current position in the message to start decoding at - updated to suite the class</param>
        /// <param name="context">the current decoding context</param>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            this.ReadNextOp = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            this.GotoIndex = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            this.SignallingLayer = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
            this.TupDirection = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
            this.BitmapSize = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			List<byte> bitmapMaskTmp2 = new List<byte>((BitmapSize > 256) ? 256 : BitmapSize);
			for (int i=0; i<256 && i<BitmapSize; i++)
			{
				bitmapMaskTmp2.Add(DataBitConverter.ToByteBigEndian(frame.Data, cursor));
			}
			this.BitmapMask = new ReadOnlyCollection<byte>(bitmapMaskTmp2);
			List<byte> bitmapValueTmp2 = new List<byte>(BitmapSize > 256 ? 256 : BitmapSize);
			for (int i=0; i<256 && i<BitmapSize; ++i)
			{
				bitmapValueTmp2.Add(DataBitConverter.ToByteBigEndian(frame.Data, cursor));
			}
			this.BitmapValue = new ReadOnlyCollection<byte>(bitmapValueTmp2);
            this.Delay = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 32);
        }
        #endregion // #region Decode functions
    }
    #endregion // #region SeqDelayMsgReq
}
