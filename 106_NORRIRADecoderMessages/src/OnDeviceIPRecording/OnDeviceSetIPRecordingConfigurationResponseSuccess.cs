using System;
using System.Workflow.ComponentModel.Serialization;
using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.SharedUtility;
using System.ComponentModel;

namespace NORRIRA.Decoder.Messages.OnDeviceIPRecording
{
	[System.Serializable()]
	[MessageAttribute((MessageIdentity) 35847 )]
	[MessagePathAttribute("Mode Reports;OnDevice;IPRecording")]
	[DisplayName("Set IP Recording Configuration Response Success")]
	[ParentMessageAttribute(new byte[]{(byte) 19,(byte) 2}, typeof(OnDeviceIPRecordingMessage) )]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class OnDeviceSetIPRecordingConfigurationResponseSuccess: OnDeviceIPRecordingMessage
	{
		private IPRecordingConfigurationResponseErrorCause m_errorCause;

		protected static new NORRIRA.DataModel.Message IdentifyMessage(NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(global::NORRIRA.Decoder.Messages.OnDeviceIPRecording.OnDeviceSetIPRecordingConfigurationResponseSuccess));
		}

		protected static new NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
		{
			return new OnDeviceSetIPRecordingConfigurationResponseSuccess(identity, data);
		}

		protected OnDeviceSetIPRecordingConfigurationResponseSuccess(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data): base(identity, data)
		{
		}

		public IPRecordingConfigurationResponseErrorCause ErrorCause
		{
			get
			{
				return this.m_errorCause;
			}
			internal set
			{
				this.m_errorCause = value;
			}
		}

		protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
			
			int num3 = (int)NORRIRA.DataModel.DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 8);
			
			this.ErrorCause = (IPRecordingConfigurationResponseErrorCause)num3;
		}
	}
}
