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
    #region LogGetRsp
    [Serializable()]
    [DisplayName("LOG_GET_RSP")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [MessageIdentification.ParentMessageAttribute(new byte[] { 0x30, 0x81 }, typeof(NORRIRA.Decoder.Messages.Tup.GenericIframe))]
    [MessageIdentification.MessageAttribute(MessageIdentity.tup_log_get_rsp)]
    public class LogGetRsp : GenericIframe
    {
        // No new constructors for sub-classes

        #region Low level functions
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(LogGetRsp));
        }
        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new LogGetRsp(identity, data);
        }
        protected LogGetRsp(MessageIdentity identity, Frame data)
            : base(identity, data)
        { }
        #endregion // #region Low level functions

        #region properties
        private IeGenericResponseResult m_result;
        public IeGenericResponseResult result
        {
            get { return this.m_result; }
            internal set { this.m_result = value; }
        }
        private LogGetRsp.TagVALID m_optionalVALID;
        public LogGetRsp.TagVALID OptionalVALID
        {
            get
            {
                return this.m_optionalVALID;
            }
            internal set { this.m_optionalVALID = value; }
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
			base.DecodeMessage (frame, cursor, context);
			IeGenericResponseResult responseResult = new IeGenericResponseResult();
			responseResult.Decode(frame, cursor, context);
			this.result = responseResult;
			if(this.result.Result == 0)
			{
				TagVALID tagValid = new TagVALID();
				tagValid.Decode(frame, cursor, context);
				this.OptionalVALID = tagValid;
				return;
			}
		}
		#endregion // #region Decode functions

		#region IeTag
		[Serializable()]
		[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
		public class TagVALID
		{
			private byte m_systemNo;
			public byte SystemNo
			{
				get { return this.m_systemNo; }
				internal set { this.m_systemNo = value; }
			}
			private byte m_logBank;
			public byte LogBank
			{
				get { return this.m_logBank; }
				internal set { this.m_logBank = value; }
			}
			private UInt16 m_logType;
			public UInt16 LogType
			{
				get { return this.m_logType; }
				internal set { this.m_logType = value; }
			}
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				this.SystemNo = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
				this.LogBank = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
				this.LogType = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
			}
		}
		#endregion // #region IeTag
    }
    #endregion // #region LogGetRsp
}
