using System;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Cdma;
using NORRIRA.Decoder.Text.Cdma.Tables;

namespace NORRIRA.Decoder.Text.Cdma
{
    [GeneratedCode("EMPSL","2.0 (C#.NET)")]
    public static class IeSubAdress
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Cdma.IeSubAdress ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("EXTENSION_BIT",ie.EXTENSION_BIT);
            formatData.AddField("SUBADDRESS_TYPE",String.Format("0x{0:X}  ({1})",ie.SUBADDRESS_TYPE,SUBADDRESS_TYPETable.Lookup(ie.SUBADDRESS_TYPE)));
            formatData.AddField("ODD/EVEN_INDICATOR",ie.ODD_slash_EVEN_INDICATOR);
            formatData.AddField("RESERVED",ie.RESERVED);
            
            string ARRAY_DataIndex = string.Empty;
            
            if(ie.CHARi_ARRAY != null)
            {
                formatData.BeginArray("CHARi_ARRAY",string.Empty);
                
                foreach ( byte item in ie.CHARi_ARRAY)
                {
                    byte element = item;
                    ARRAY_DataIndex = String.Format("L{0}",element);
                    formatData.BeginArrayItem(ARRAY_DataIndex);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
        
        }
        public static string GetValueText(this NORRIRA.Decoder.Messages.Cdma.IeSubAdress ie)
        {
            return string.Empty;
        }
        public static string GetName(this NORRIRA.Decoder.Messages.Cdma.IeSubAdress ie)
        {
            return "SUBADDRESS";
        }
    }
}
