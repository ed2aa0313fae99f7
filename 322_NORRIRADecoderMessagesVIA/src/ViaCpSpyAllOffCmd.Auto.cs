using System;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;

namespace NORRIRA.Decoder.Messages.VIA
{
	//CP Spy All Off Command, NO_CATEGORY
	[Message((NORRIRA.IdentityRepository.MessageIdentity)0xE029)]
	[ParentMessage(0x00, typeof(VIAEtsCpSpyCommandMessage))]
	[global::System.ComponentModel.DisplayName("CP Spy All Off Command")]
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public partial class ViaCpSpyAllOffCmd : VIAEtsCpSpyCommandMessage
	{
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")] protected static NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(ViaCpSpyAllOffCmd));
		}

		[GeneratedCode("EMPSL", "2.0 (C#.NET)")] protected static NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
		{
			return new ViaCpSpyAllOffCmd(identity, data);
		}
		
		protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
		}
	}
}
