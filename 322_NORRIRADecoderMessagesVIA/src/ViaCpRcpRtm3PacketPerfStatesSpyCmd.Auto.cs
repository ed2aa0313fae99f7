using System;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;

namespace NORRIRA.Decoder.Messages.VIA
{
	//CP RCP Rev Traffic MAC Throughput & PER Info Command, NO_CATEGORY
	[Message((NORRIRA.IdentityRepository.MessageIdentity)0xE011)]
	[ParentMessage(0x1966, typeof(VIAEtsCpSpyCommandMessage))]
	[global::System.ComponentModel.DisplayName("CP RCP Rev Traffic MAC Throughput & PER Info Command")]
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class ViaCpRcpRtm3PacketPerfStatesSpyCmd : VIAEtsCpSpyCommandMessage
	{
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")] ViaCommonFlag commandEnabled;
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")] protected static NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(ViaCpRcpRtm3PacketPerfStatesSpyCmd));
		}

		[GeneratedCode("EMPSL", "2.0 (C#.NET)")] protected static NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
		{
			return new ViaCpRcpRtm3PacketPerfStatesSpyCmd(identity, data);
		}
		
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")] protected ViaCpRcpRtm3PacketPerfStatesSpyCmd(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data) : base(identity, data){}
		
	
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
