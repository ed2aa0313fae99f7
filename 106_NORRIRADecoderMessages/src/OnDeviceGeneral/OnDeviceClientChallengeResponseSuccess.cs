using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.OnDeviceGeneral
{
	[ParentMessage(new byte[]
	{
		23,
		2
	}, typeof(GeneralOnDeviceMessage))]
	[DisplayName("Client Challenge Response Success")]
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Message(MessageIdentity.OnDeviceClientChallengeResponseSuccess)]
	public class OnDeviceClientChallengeResponseSuccess : GeneralOnDeviceMessage
	{
		private ushort serverChallengeLength;

		private IeHexString_8bit serverChallengeArray;

		protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(OnDeviceClientChallengeResponseSuccess));
		}

		protected static Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new OnDeviceClientChallengeResponseSuccess(identity, data);
		}

		protected OnDeviceClientChallengeResponseSuccess(MessageIdentity identity, Frame data)
			: base(identity, data)
		{
		}

		public ushort ServerChallengeLength
		{
			get
			{
				return serverChallengeLength;
			}
			internal set
			{
				serverChallengeLength = value;
			}
		}

		public IeHexString_8bit ServerChallengeArray
		{
			get
			{
				return serverChallengeArray;
			}
			internal set
			{
				serverChallengeArray = value;
			}
		}

		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
			ServerChallengeLength = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			IeHexString_8bit ieHexString_8bit = new IeHexString_8bit();
			ieHexString_8bit.Decode(frame, cursor, context, ServerChallengeLength);
			ServerChallengeArray = ieHexString_8bit;
		}
	}
}
