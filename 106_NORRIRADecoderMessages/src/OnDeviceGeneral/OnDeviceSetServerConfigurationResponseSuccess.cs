using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.OnDeviceGeneral
{
	[MessagePath("Mode Reports;OnDevice;General")]
	[ParentMessage(new byte[]
	{
		18,
		2
	}, typeof(GeneralOnDeviceMessage))]
	[DisplayName("Set Server Configuration Response Success")]
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Message(MessageIdentity.OnDeviceSetServerConfigurationResponseSuccess)]
	public class OnDeviceSetServerConfigurationResponseSuccess : GeneralOnDeviceMessage
	{
		private byte errorCode8bit;

		protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(OnDeviceSetServerConfigurationResponseSuccess));
		}

		protected static Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new OnDeviceSetServerConfigurationResponseSuccess(identity, data);
		}

		protected OnDeviceSetServerConfigurationResponseSuccess(MessageIdentity identity, Frame data)
			: base(identity, data)
		{
		}

		public byte ErrorCode8bit
		{
			get
			{
				return errorCode8bit;
			}
			internal set
			{
				errorCode8bit = value;
			}
		}

		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
			ErrorCode8bit = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
		}
	}
}
