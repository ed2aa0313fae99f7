using System;
using System.Text;
using System.CodeDom.Compiler;

using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Framework.Text;

namespace NORRIRA.Decoder.Text.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IePacketChannelRequest11Bit_Contents_RandomBits
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IePacketChannelRequest11Bit_Contents_RandomBits ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("Random Bits", ie.randomBits );
                
        }
        
        public static string GetValueText(this  NORRIRA.Decoder.Messages.L3.IePacketChannelRequest11Bit_Contents_RandomBits ie)
        {
            string valueTxt = string.Empty;
            
            return valueTxt;
        }
        
        public static string GetName(this  NORRIRA.Decoder.Messages.L3.IePacketChannelRequest11Bit_Contents_RandomBits ie)
        {
            string name ="PacketChannelRequest11Bit_Contents_RandomBits";
            
            
            return name;
        }
        
     
        
    }
}
