using System;
using System.ComponentModel;
using System.CodeDom.Compiler;
using NORRIRA.Decoder;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.Tup
{
	#region Auto Generated Message Class Declaration For : SmfScanModeSetRsp

	/// <summary>MSG_GROUP_SMF MSG_NAME_SMF_SCAN_MODE_SET_RSP</summary>
	[Serializable]
	[System.ComponentModel.DisplayName("SMF_SCAN_MODE_SET_RSP")]
	[MessageAttribute(MessageIdentity.SmfScanModeSetRsp)]
	[ParentMessageAttribute(new byte []  { 0x50, 0x80 }, typeof(GenericIframe))]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class SmfScanModeSetRsp: GenericIframe
	{
	#region Public Properties
		/// <summary> Data Member </summary>
		/// <parent>SmfScanModeSetRsp</parent>
		[System.ComponentModel.Browsable(false)]
		[ReadOnly(true)]
		public IeGenericResponseResult result
		{
			get { return m_result; }
			internal set { m_result = value; }
		}
		/// <summary> Data Member </summary>
		/// <parent>SmfScanModeSetRsp</parent>
		[System.ComponentModel.Browsable(false)]
		[ReadOnly(true)]
		public TagERR OptionalERR
		{
			get { return m_OptionalERR; }
			internal set { m_OptionalERR = value; }
		}
	#endregion

	#region Public Methods
		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
			{
				IeGenericResponseResult IeGenericResponseResultEntry = new IeGenericResponseResult();
				IeGenericResponseResultEntry.Decode(frame, cursor, context);
				this.result = IeGenericResponseResultEntry;
			}
			if(result.Result == IeGenericResponseResult.GenericResponseResult.ResultFailureDueToCauseSupplied)
			{
				TagERR TAGERR = new TagERR();
				TAGERR.Decode(frame, cursor, context);
				this.OptionalERR = TAGERR;
			}
		}
	#endregion

	#region Public Methods
		protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context) 
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(SmfScanModeSetRsp));
		}
		protected static Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new SmfScanModeSetRsp(identity, data);
		}
		protected SmfScanModeSetRsp(MessageIdentity identity, Frame data) : base(identity, data){}
	#endregion

	#region Member Variables
		/// <summary> Data Member </summary>
		private IeGenericResponseResult m_result;
		/// <summary> Data Member </summary>
		private TagERR m_OptionalERR;
	#endregion

	#region Section for All Children Classes
		/// <parent cref="SmfScanModeSetRsp">SmfScanModeSetRsp</parent>
		[Serializable]
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class TagERR
		{
			/// <summary> Data Member </summary>
			public byte IEI
			{
				get { return m_IEI; }
				internal set { m_IEI = value; }
			}
			/// <summary> Data Member </summary>
			public byte DataLength
			{
				get { return m_DataLength; }
				internal set { m_DataLength = value; }
			}
			/// <summary> Data Member </summary>
			public byte IEIIndex
			{
				get { return m_IEIIndex; }
				internal set { m_IEIIndex = value; }
			}
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				IEI = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
				DataLength = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
				IEIIndex = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			}
			private byte m_IEI;
			private byte m_DataLength;
			private byte m_IEIIndex;
		}
	#endregion
	}

	#endregion
}
