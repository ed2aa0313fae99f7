using System;
using System.Diagnostics.CodeAnalysis;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.LG
{
	[Serializable]
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Message((MessageIdentity)43778)]
	[ParentMessage((ushort)4, typeof(LGMessageResponse))]
	[System.ComponentModel.DisplayName("Logmask Setting Response")]
	public class LGLogmaskSettingResponse : LGMessageResponse
	{
		private CmmReturnCode returnCode_;

		protected static NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, MessageIdentificationContext context)
		{
			return InternalCreateMessage(manager, data, typeof(LGLogmaskSettingResponse));
		}

		protected static NORRIRA.DataModel.Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new LGLogmaskSettingResponse(identity, data);
		}

		protected LGLogmaskSettingResponse(MessageIdentity identity, Frame data)
			: base(identity, data)
		{
		}

		public CmmReturnCode ReturnCode
		{
			get
			{
				return returnCode_;
			}
			internal set
			{
				returnCode_ = value;
			}
		}

		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
			ulong returnCode = DataBitConverter.ToUInt64LittleEndian(frame.Data, cursor, 32);
			ReturnCode = (CmmReturnCode) returnCode;
		}
	}
}
