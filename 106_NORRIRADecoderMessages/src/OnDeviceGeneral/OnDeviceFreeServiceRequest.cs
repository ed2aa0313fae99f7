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
		21,
		1
	}, typeof(GeneralOnDeviceMessage))]
	[DisplayName("Free Service Request")]
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Message(MessageIdentity.OnDeviceFreeServiceRequest)]
	public class OnDeviceFreeServiceRequest : GeneralOnDeviceMessage
	{
		private ServiceId serviceFreeId;

		private ContextId contextFreeId;

		protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(OnDeviceFreeServiceRequest));
		}

		protected static Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new OnDeviceFreeServiceRequest(identity, data);
		}

		protected OnDeviceFreeServiceRequest(MessageIdentity identity, Frame data)
			: base(identity, data)
		{
		}

		public ServiceId ServiceFreeId
		{
			get
			{
				return serviceFreeId;
			}
			internal set
			{
				serviceFreeId = value;
			}
		}

		public ContextId ContextFreeId
		{
			get
			{
				return contextFreeId;
			}
			internal set
			{
				contextFreeId = value;
			}
		}

		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
			int num = (int)DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 16);
			ServiceFreeId = (ServiceId)num;
			int num2 = (int)DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 16);
			ContextFreeId = (ContextId)num2;
		}
	}
}
