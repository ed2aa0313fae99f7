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
		17,
		1
	}, typeof(GeneralOnDeviceMessage))]
	[DisplayName("Query Device Information Request")]
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Message(MessageIdentity.OnDeviceQueryDeviceInformationRequest)]
	public class OnDeviceQueryDeviceInformationRequest : GeneralOnDeviceMessage
	{
		protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(OnDeviceQueryDeviceInformationRequest));
		}

		protected static Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new OnDeviceQueryDeviceInformationRequest(identity, data);
		}

		protected OnDeviceQueryDeviceInformationRequest(MessageIdentity identity, Frame data)
			: base(identity, data)
		{
		}

		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
		}
	}
}
