using System;
using System.ComponentModel;
using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.L3Eps
{
	[Message(MessageIdentity.L3ECC_EMM_UPLINK_GENERIC_NAS_TRANSPORT_UL)]
	[DisplayName("Uplink Generic NAS Transport")]
	[System.CodeDom.Compiler.GeneratedCode("EMPSL","2.0 (C#.NET)"),Serializable()]
	[ParentMessage(new Byte[] {(byte)7, (byte)105}, typeof(EpsMmMessage))]
	public  class UplinkGenericNasTransport : EpsMmMessage
	{
		protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(UplinkGenericNasTransport));
		}
		protected static new Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new UplinkGenericNasTransport(identity, data);
		}
		protected UplinkGenericNasTransport(MessageIdentity identity, Frame data)
			:base(identity, data)
		{
		}
		private IeNasGenericMessageContainerType genericMessageContainerType;
		public IeNasGenericMessageContainerType GenericMessageContainerType {
			get {
				return genericMessageContainerType;
			}
			internal set {
				genericMessageContainerType = value;
			}
		}
		private IeNasGenericMessageContainer genericMessageContainer;
		public IeNasGenericMessageContainer GenericMessageContainer {
			get {
				return genericMessageContainer;
			}
			internal set {
				genericMessageContainer = value;
			}
		}
		private IeAdditionalInformation optionalAdditionalInformation;
		public IeAdditionalInformation OptionalAdditionalInformation {
			get {
				return optionalAdditionalInformation;
			}
			internal set {
				optionalAdditionalInformation = value;
			}
		}

		protected override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context); //decode base class
			IeNasGenericMessageContainerType tempDecodedElement;
			tempDecodedElement = new IeNasGenericMessageContainerType();
			tempDecodedElement.Decode(frame, cursor, context);
			this.GenericMessageContainerType = tempDecodedElement;
			IeNasGenericMessageContainer tempDecodedElement2;
			tempDecodedElement2 = new IeNasGenericMessageContainer();
			tempDecodedElement2.Decode(frame, cursor, context);
			this.GenericMessageContainer = tempDecodedElement2;
			if (OptionalAdditionalInformation == null)
				if (DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 101))
				{
					IeAdditionalInformation tempDecodedElement3;
					tempDecodedElement3 = new IeAdditionalInformation();
					tempDecodedElement3.Decode(frame, cursor, context);
					this.OptionalAdditionalInformation = tempDecodedElement3;
				}	}
	}}
