using System;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;

namespace NORRIRA.Decoder.Messages.VIA
{
	//CP FCP DRC Table Spy Command, NO_CATEGORY
	[Message((NORRIRA.IdentityRepository.MessageIdentity)0xE032)]
	[ParentMessage(0x1913, typeof(VIAEtsCpSpyCommandMessage))]
	[global::System.ComponentModel.DisplayName("CP FCP DRC Table Spy Command")]
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class ViaCpFcpDrcTableSpyCmd : VIAEtsCpSpyCommandMessage
	{
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")] ViaCommonFlag commandEnabled;
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")] protected static NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(ViaCpFcpDrcTableSpyCmd));
		}

		[GeneratedCode("EMPSL", "2.0 (C#.NET)")] protected static NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
		{
			return new ViaCpFcpDrcTableSpyCmd(identity, data);
		}
		
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")] protected ViaCpFcpDrcTableSpyCmd(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data) : base(identity, data){}
		
	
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
