using System;
using System.Text;
using System.Diagnostics.CodeAnalysis;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeGERAN_SystemInfoBlock
    {
        public static void FormatIE(this Messages.L3.IeGERAN_SystemInfoBlock ie, FormatData formatData, TextDecoderContext context)
        {
            StringBuilder ArraySequenceOctetstring = new StringBuilder();
            if (ie._OctetStringArray_GERAN_SystemInfoBlock != null)
            {
                foreach (Byte octetstring in ie._OctetStringArray_GERAN_SystemInfoBlock)
                {
                    ArraySequenceOctetstring.Append(String.Format("{0:X2} ", octetstring));
                }
            }
            {
                String text = ArraySequenceOctetstring.ToString();
                {
                    String valueText = String.Empty;
                    if (ie._OctetStringArray_GERAN_SystemInfoBlock != null)
                    {
                        formatData.BeginArray("Octet string (Hex)", text);
                        foreach (Byte octetstring in ie._OctetStringArray_GERAN_SystemInfoBlock)
                        {
                            valueText = String.Format("0x{0:X2}", octetstring);
                            formatData.BeginArrayItem(valueText);
                            formatData.EndArrayItem();
                        }
                        formatData.EndArray();
                    }
                }
            }
        }

        public static string GetValueText(this Messages.L3.IeGERAN_SystemInfoBlock ie)
        {
            string ret = String.Empty;
            return ret;
        }

        public static string GetName(this Messages.L3.IeGERAN_SystemInfoBlock ie)
        {
            return "GERAN_SystemInfoBlock";
        }
    }
}
