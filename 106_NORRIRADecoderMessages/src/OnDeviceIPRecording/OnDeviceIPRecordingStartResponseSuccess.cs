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
	[MessageAttribute((MessageIdentity) 35841 )]
	[DisplayName("IP Recording Start Response Success")]
	[MessagePathAttribute("Mode Reports;OnDevice;IPRecording")]
	[ParentMessageAttribute(new byte[]{(byte) 17,(byte) 2}, typeof(OnDeviceIPRecordingMessage) )]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class OnDeviceIPRecordingStartResponseSuccess: OnDeviceIPRecordingMessage
	{
		private IPRecordingResponseErrorCause m_errorCause;

		protected static new NORRIRA.DataModel.Message IdentifyMessage(NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(global::NORRIRA.Decoder.Messages.OnDeviceIPRecording.OnDeviceIPRecordingStartResponseSuccess));
		}

		protected static new NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
		{
			return new OnDeviceIPRecordingStartResponseSuccess(identity, data);
		}

		protected OnDeviceIPRecordingStartResponseSuccess(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data): base(identity, data)
		{
		}

		public IPRecordingResponseErrorCause ErrorCause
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
			
			this.ErrorCause = (IPRecordingResponseErrorCause) NORRIRA.DataModel.DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 8);
		}
	}
}
