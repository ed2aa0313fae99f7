using System;
using System.Text;
using System.Diagnostics.CodeAnalysis;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeTraceReference
    {
        public static void FormatIE(this Messages.L3.IeTraceReference ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.BeginIE("plmn-Identity", IePLMN_Identity.GetValueText(ie.plmn_Identity));
            IePLMN_Identity.FormatIE(ie.plmn_Identity, formatData, context);
            formatData.EndIE();
            
            StringBuilder ArraySequenceOctetstring = new StringBuilder();
            if (ie._OctetStringArray_traceId != null)
            {
                foreach (Byte octetstring in ie._OctetStringArray_traceId)
                {
                    ArraySequenceOctetstring.Append(String.Format("{0:X2}", octetstring));
                }
            }
            {
                String text = ArraySequenceOctetstring.ToString();
                {
                    String valueText = String.Empty;
                    if (ie._OctetStringArray_traceId != null)
                    {
                        formatData.BeginArray("traceId (Hex)", text);
                        foreach (Byte octetstring in ie._OctetStringArray_traceId)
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

        public static string GetValueText(this Messages.L3.IeTraceReference ie)
        {
            string ret = String.Empty;
            return ret;
        }

        public static string GetName(this Messages.L3.IeTraceReference ie)
        {
            return "TraceReference";
        }
    }
}
