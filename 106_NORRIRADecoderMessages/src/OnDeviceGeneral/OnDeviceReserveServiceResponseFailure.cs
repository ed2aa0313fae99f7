using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.OnDeviceGeneral
{
	[ParentMessage(new byte[]
	{
		20,
		3
	}, typeof(GeneralOnDeviceMessage))]
	[DisplayName("Reserve Service Response Failure")]
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Message(MessageIdentity.OnDeviceReserveServiceResponseFailure)]
	public class OnDeviceReserveServiceResponseFailure : GeneralOnDeviceMessage
	{
		private ErrorCode errorCode;

		protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(OnDeviceReserveServiceResponseFailure));
		}

		protected static Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new OnDeviceReserveServiceResponseFailure(identity, data);
		}

		protected OnDeviceReserveServiceResponseFailure(MessageIdentity identity, Frame data)
			: base(identity, data)
		{
		}

		public ErrorCode ErrorCode
		{
			get
			{
				return errorCode;
			}
			internal set
			{
				errorCode = value;
			}
		}

		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
			int num = (int)DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 16);
			ErrorCode = (ErrorCode)num;
		}
	}
}
