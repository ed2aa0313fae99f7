using System;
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
    #region SeqWaitTimeReq
    [Serializable()]
    [DisplayName("SEQ_WAIT_TIME_REQ")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [MessageIdentification.ParentMessageAttribute(new byte[] { 0x10, 0x09 }, typeof(NORRIRA.Decoder.Messages.Tup.GenericIframe))]
    [MessageIdentification.MessageAttribute(MessageIdentity.tup_seq_wait_time_req)]
    public class SeqWaitTimeReq : GenericIframe
    {
        // No new constructors for sub-classes

        #region Low level functions
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(SeqWaitTimeReq));
        }
        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new SeqWaitTimeReq(identity, data);
        }
        protected SeqWaitTimeReq(MessageIdentity identity, Frame data)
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
        private UInt32 m_waitTime;
        public UInt32 WaitTime
        {
            get { return this.m_waitTime; }
            internal set { this.m_waitTime = value; }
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
            this.WaitTime = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 32);
        }
        #endregion // #region Decode functions
    }
    #endregion // #region SeqWaitTimeReq
}
