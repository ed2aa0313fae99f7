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
		24,
		2
	}, typeof(GeneralOnDeviceMessage))]
	[DisplayName("Server Authentication Response Success")]
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Message(MessageIdentity.OnDeviceServerAuthenticationResponseSuccess)]
	public class OnDeviceServerAuthenticationResponseSuccess : GeneralOnDeviceMessage
	{
		private ushort challengeLength;

		private IeHexString_8bit challengeArray;

		protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(OnDeviceServerAuthenticationResponseSuccess));
		}

		protected static Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new OnDeviceServerAuthenticationResponseSuccess(identity, data);
		}

		protected OnDeviceServerAuthenticationResponseSuccess(MessageIdentity identity, Frame data)
			: base(identity, data)
		{
		}

		public ushort ChallengeLength
		{
			get
			{
				return challengeLength;
			}
			internal set
			{
				challengeLength = value;
			}
		}

		public IeHexString_8bit ChallengeArray
		{
			get
			{
				return challengeArray;
			}
			internal set
			{
				challengeArray = value;
			}
		}

		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
			ChallengeLength = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			IeHexString_8bit ieHexString_8bit = new IeHexString_8bit();
			ieHexString_8bit.Decode(frame, cursor, context, ChallengeLength);
			ChallengeArray = ieHexString_8bit;
		}
	}
}
