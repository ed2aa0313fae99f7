using System;
using System.CodeDom.Compiler;
using System.ComponentModel;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;

using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.L3
{
	[System.Reflection.Obfuscation(Feature = "renaming", Exclude = true)]
	[ParentMessage(
		PcGeneratedLayer3Message.PcGeneratedDowngradeCategory.HandoverToUtranCommand,
		typeof(UmtsMessageSentFromOtherSystem))]
	[DisplayName("Handover To UTRAN Command")]
	[global::NORRIRA.Decoder.Framework.MessageIdentification.Message(MessageIdentity.UmtsHandoverToUtranCommand)]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Serializable]
	public class HandoverToUtranCommand : UmtsMessageSentFromOtherSystem
	{
		protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, DataModel.Frame data, MessageIdentificationContext context)
		{
			return InternalCreateMessage(manager, data, typeof(HandoverToUtranCommand));
		}

		protected static new Message CreateMessage(MessageIdentity identity, DataModel.Frame data)
		{
			return new HandoverToUtranCommand(identity, data);
		}

		protected HandoverToUtranCommand(MessageIdentity identity, DataModel.Frame data)
			: base(identity, data)
		{
			return;
		}
	
		public IeHandoverToUTRANCommand HandoverCommand { get; internal set; }

		public override Layer3Protocol Protocol
		{
			get
			{
				return Layer3Protocol.Rrc;
			}
		}
		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);

			var Rrc_HandoverToUTRANCommand = new IeHandoverToUTRANCommand();
			Rrc_HandoverToUTRANCommand.Decode(frame, cursor, context);
			this.HandoverCommand = Rrc_HandoverToUTRANCommand;
		}
	}
}
