using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.HiSilicon
{
	/// <summary>
	/// Display name : EMM Authentication Request
	/// Structural Hierarchy : Mode Reports;HiSilicon;LTE/TDS Status;LTE Event Messages
	/// </summary>
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[DisplayName("EMM Authentication Request")]
	[ MessagePath("Mode Reports;HiSilicon;LTE/TDS Status;LTE Event Messages") ]
	[ Message(MessageIdentity.HiSiliconLog18003EmmAuthenticationRequest) ]//64098
	[ ParentMessageAttribute(66914, typeof(HiSiliconReportedDataMessage)) ]
	public class HiSiliconEmmAuthenticationRequest : HiSiliconReportedDataMessage
	{
		protected static NORRIRA.DataModel.Message IdentifyMessage(NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(HiSiliconEmmAuthenticationRequest));
		}

		protected static NORRIRA.DataModel.Message CreateMessage(MessageIdentity identity, NORRIRA.DataModel.Frame data)
		{
			return new HiSiliconEmmAuthenticationRequest(identity, data);
		}

		protected HiSiliconEmmAuthenticationRequest(MessageIdentity identity, NORRIRA.DataModel.Frame data) : base(identity, data)
		{
		}

		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
		}
	}
}
