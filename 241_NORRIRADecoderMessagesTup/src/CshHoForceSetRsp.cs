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
	#region Auto Generated Message Class Declaration For : CshHoForceSetRsp

	/// <summary>MSG_GROUP_CSH MSG_NAME_CSH_HO_FORCE_SET_RSP</summary>
	[Serializable]
	[System.ComponentModel.DisplayName("CSH_HO_FORCE_SET_RSP")]
	[MessageAttribute(MessageIdentity.CshHoForceSetRsp)]
	[ParentMessageAttribute(new byte []  { 0x60, 0x82 }, typeof(GenericIframe))]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class CshHoForceSetRsp: GenericIframe
	{
	#region Public Properties
		/// <summary> Data Member </summary>
		/// <parent>CshHoForceSetRsp</parent>
		[System.ComponentModel.Browsable(false)]
		[ReadOnly(true)]
		public IeGenericResponseResult result
		{
			get { return m_result; }
			internal set { m_result = value; }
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
		}
	#endregion

	#region Public Methods
		protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context) 
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(CshHoForceSetRsp));
		}
		protected static Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new CshHoForceSetRsp(identity, data);
		}
		protected CshHoForceSetRsp(MessageIdentity identity, Frame data) : base(identity, data){}
	#endregion

	#region Member Variables
		/// <summary> Data Member </summary>
		private IeGenericResponseResult m_result;
	#endregion
	}

	#endregion
}
