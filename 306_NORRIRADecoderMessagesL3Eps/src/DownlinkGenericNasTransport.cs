using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.L3Eps
{
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[DisplayName("Downlink Generic NAS Transport")]
	[Message((MessageIdentity)9576)]
	[ParentMessage(new byte[]
	{
		7,
		104
	}, typeof(EpsMmMessage))]
	public partial class DownlinkGenericNasTransport : EpsMmMessage
	{
		private IeNasGenericMessageContainerType genericMessageContainerTypeValue;

		private IeNasGenericMessageContainer genericMessageContainerValue;

		private IeAdditionalInformation additionalInformationValue;

		public IeNasGenericMessageContainerType GenericMessageContainerType
		{
			get
			{
				return this.genericMessageContainerTypeValue;
			}
			internal set
			{
				this.genericMessageContainerTypeValue = value;
			}
		}

		public IeNasGenericMessageContainer GenericMessageContainer
		{
			get
			{
				return this.genericMessageContainerValue;
			}
			internal set
			{
				this.genericMessageContainerValue = value;
			}
		}

		public IeAdditionalInformation OptionalAdditionalInformation
		{
			get
			{
				return this.additionalInformationValue;
			}
			internal set
			{
				this.additionalInformationValue = value;
			}
		}

		protected static DataModel.Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(DownlinkGenericNasTransport));
		}

		protected static DataModel.Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new DownlinkGenericNasTransport(identity, data);
		}

		protected override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
			IeNasGenericMessageContainerType genericMessageContainerType = new IeNasGenericMessageContainerType();
			genericMessageContainerType.Decode(frame, cursor, context);
			this.GenericMessageContainerType = genericMessageContainerType;
			IeNasGenericMessageContainer genericMessageContainer = new IeNasGenericMessageContainer();
			genericMessageContainer.Decode(frame, cursor, context);
			this.GenericMessageContainer = genericMessageContainer;
			if (DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 101u))
			{
				IeAdditionalInformation optionalAdditionalInformation = new IeAdditionalInformation();
				optionalAdditionalInformation.Decode(frame, cursor, context);
				this.OptionalAdditionalInformation = optionalAdditionalInformation;
			}
		}
	}
}
