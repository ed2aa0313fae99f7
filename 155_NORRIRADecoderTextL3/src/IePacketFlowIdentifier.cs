using System.Text;
using NORRIRA.Decoder.Text.L3.Tables;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3
{
    /// <summary> 
    /// IE Packet Flow Identifier 
    /// </summary> 
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IePacketFlowIdentifier
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IePacketFlowIdentifier ie, FormatData formatData, TextDecoderContext context)
        {
            
	  string _PacketFlowIdentifierValue = string.Empty;
	  if(ie.PacketFlowIdentifierValue == 0)
	  {
		  _PacketFlowIdentifierValue = "(0) Best Effort";
	  }
	  else if(ie.PacketFlowIdentifierValue == 1)
	  {
		  _PacketFlowIdentifierValue = "(1) Signalling";
	  }
	  else if(ie.PacketFlowIdentifierValue == 2)
	  {
		  _PacketFlowIdentifierValue = "(2) SMS";
	  }
	  else if(ie.PacketFlowIdentifierValue == 3)
	  {
		  _PacketFlowIdentifierValue = "(3) TOM8";
	  }
	  else if(ie.PacketFlowIdentifierValue <= 7)
	  {
		  _PacketFlowIdentifierValue = string.Format("({0}) Reserved", ie.PacketFlowIdentifierValue);
	  }
	  else
	  {
		  _PacketFlowIdentifierValue = string.Format("({0}) Dynamically assigned", ie.PacketFlowIdentifierValue);
	  }
	  formatData.AddField("Packet Flow Identifier Value", _PacketFlowIdentifierValue); 
	  
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IePacketFlowIdentifier ie)
        {
             return string.Empty;

        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IePacketFlowIdentifier ie)
        {
            return "Packet Flow Identifier";
        }


    }
}
