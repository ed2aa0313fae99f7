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
		22,
		1
	}, typeof(GeneralOnDeviceMessage))]
	[DisplayName("Client Authentication Start Request")]
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Message(MessageIdentity.OnDeviceClientAuthenticationStartRequest)]
	public class OnDeviceClientAuthenticationStartRequest : GeneralOnDeviceMessage
	{
		private ClientType clientType;

		protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(OnDeviceClientAuthenticationStartRequest));
		}

		protected static Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new OnDeviceClientAuthenticationStartRequest(identity, data);
		}

		protected OnDeviceClientAuthenticationStartRequest(MessageIdentity identity, Frame data)
			: base(identity, data)
		{
		}

		public ClientType ClientType
		{
			get
			{
				return clientType;
			}
			internal set
			{
				clientType = value;
			}
		}

		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
			int num = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8);
			ClientType = (ClientType)num;
		}
	}
}
