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
	[MessageAttribute((MessageIdentity) 35860 )]
	[DisplayName("Query MAC Address Information Request")]
	[ParentMessageAttribute(new byte[]{(byte) 0x17,(byte) 0x01}, typeof(OnDeviceIPRecordingMessage) )]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class OnDeviceIPRecordingQueryMacAddressInformationRequest: OnDeviceIPRecordingMessage
	{

		protected static new NORRIRA.DataModel.Message IdentifyMessage(NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(global::NORRIRA.Decoder.Messages.OnDeviceIPRecording.OnDeviceIPRecordingQueryMacAddressInformationRequest));
		}

		protected static new NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
		{
			return new OnDeviceIPRecordingQueryMacAddressInformationRequest(identity, data);
		}

		protected OnDeviceIPRecordingQueryMacAddressInformationRequest(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data): base(identity, data)
		{
		}

		protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
		}
	}
}
