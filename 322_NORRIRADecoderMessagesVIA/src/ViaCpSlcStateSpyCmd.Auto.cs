using System;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;

namespace NORRIRA.Decoder.Messages.VIA
{
	//CP SLC State Spy Command, NO_CATEGORY
	[Message((NORRIRA.IdentityRepository.MessageIdentity)0xE027)]
	[ParentMessage(0x1860, typeof(VIAEtsCpSpyCommandMessage))]
	[global::System.ComponentModel.DisplayName("CP SLC State Spy Command")]
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public partial class ViaCpSlcStateSpyCmd : VIAEtsCpSpyCommandMessage
	{
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")] ViaCommonFlag commandEnabled;
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")] protected static NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(ViaCpSlcStateSpyCmd));
		}

		[GeneratedCode("EMPSL", "2.0 (C#.NET)")] protected static NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
		{
			return new ViaCpSlcStateSpyCmd(identity, data);
		}
		
	
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")] public ViaCommonFlag CommandEnabled
		{
			get { return commandEnabled;}
			internal set { commandEnabled = value; }
		}
	
		protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);

			CommandEnabled = (ViaCommonFlag) NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8);
		}
	}
}
