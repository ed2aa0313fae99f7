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
	/// Display name : Equipment Bind Acknowledgement
	/// Structural Hierarchy : Mode Reports;HiSilicon;LTE/TDS Status;LTE Messages
	/// </summary>
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[DisplayName("Equipment Bind Acknowledgement")]
	[ MessagePath("Mode Reports;HiSilicon;LTE/TDS Status;LTE Messages") ]
	[ Message(MessageIdentity.HiSiliconLteAgentEquipmentBindAck) ]//65477
	[ ParentMessageAttribute(1342177344, typeof(HiSiliconCommandResponseMessage)) ]
	public class HiSiliconAgentEquipmentBindAck : HiSiliconCommandResponseMessage
	{
		protected static NORRIRA.DataModel.Message IdentifyMessage(NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(HiSiliconAgentEquipmentBindAck));
		}

		protected static NORRIRA.DataModel.Message CreateMessage(MessageIdentity identity, NORRIRA.DataModel.Frame data)
		{
			return new HiSiliconAgentEquipmentBindAck(identity, data);
		}

		protected HiSiliconAgentEquipmentBindAck(MessageIdentity identity, NORRIRA.DataModel.Frame data) : base(identity, data)
		{
		}

		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
		}
	}
}
