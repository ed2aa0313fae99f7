using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.OnDevice;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.OnDeviceAbm
{
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[DisplayName("Set ABM Configuration Response Failure")]
	[Message((MessageIdentity) 35080)]
	[ParentMessage(new byte[] { 19, 3 }, typeof (OnDeviceAbmMessage))]
	public class OnDeviceSetAbmConfigurationResponseFailure : OnDeviceAbmMessage
	{
		private AbmSetAbmConfigurationResponseErrorCause m_errorCause;

		protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data,
			MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data,
				typeof (OnDeviceSetAbmConfigurationResponseFailure));
		}

		protected static Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new OnDeviceSetAbmConfigurationResponseFailure(identity, data);
		}

		protected OnDeviceSetAbmConfigurationResponseFailure(MessageIdentity identity, Frame data)
			: base(identity, data)
		{
		}

		public AbmSetAbmConfigurationResponseErrorCause ErrorCause
		{
			get { return m_errorCause; }
			internal set { m_errorCause = value; }
		}

		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor,
			DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
			ErrorCause =
				(AbmSetAbmConfigurationResponseErrorCause)
					DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8);
		}
	}
}
