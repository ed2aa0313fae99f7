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
		Layer3Message.DowngradeCategory.None,
		typeof(Layer3Message))]
	[DisplayName("System Information Message (SIB 15.1)")]
	[global::NORRIRA.Decoder.Framework.MessageIdentification.Message(MessageIdentity.UmtsSystemInformationBlockType15p1)]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[MessagePath("Layer 3 Messages;RRC;SIB")]
	[Serializable]
	public class RrcSystemInformationBlock15p1 : Layer3Message
	{
		protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, DataModel.Frame data, MessageIdentificationContext context)
		{
			return InternalCreateMessage(manager, data, typeof(RrcSystemInformationBlock15p1));
		}

		protected static new Message CreateMessage(MessageIdentity identity, DataModel.Frame data)
		{
			return new RrcSystemInformationBlock15p1(identity, data);
		}

		protected RrcSystemInformationBlock15p1(MessageIdentity identity, DataModel.Frame data)
			: base(identity, data)
		{
			return;
		}
		public IeSysInfoType15_1 contents { get; internal set; }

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
			
			var Rrc_SysInfoType15_1 = new IeSysInfoType15_1();
			Rrc_SysInfoType15_1.Decode(frame, cursor, context);
			contents = Rrc_SysInfoType15_1;
		}
	}
}
