namespace NORRIRA.Decoder.Text.L3
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.CodeDom.Compiler;

    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.SharedUtility;
    using NORRIRA.Decoder.Text.L3.Tables;
    using NORRIRA.Decoder.Text.SharedUtility;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeMBMS_SessionIdentity {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeMBMS_SessionIdentity ie, FormatData formatData, TextDecoderContext context) {
            System.Text.StringBuilder Values = new System.Text.StringBuilder();
            if (ie._OctetStringArray_MBMS_SessionIdentity != null)
            {
                foreach (byte Byte in ie._OctetStringArray_MBMS_SessionIdentity)
                {
                    Values.Append(string.Format("{0:X2} ", Byte));
                }
            }
            {
                var Value = Values.ToString();
                {
                    string Value_1=String.Empty;
                    if(ie._OctetStringArray_MBMS_SessionIdentity != null) {
                        formatData.BeginArray("Octet string (Hex)",Value);
                        foreach(byte _OctetString_Item in ie._OctetStringArray_MBMS_SessionIdentity) {
                            Value_1=String.Format("0x{0:X2}",_OctetString_Item);
                            formatData.BeginArrayItem(Value_1);
                            formatData.EndArrayItem();
                        }
                        formatData.EndArray();
                    }
                }
            }
        }
        
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeMBMS_SessionIdentity ie) {
            return String.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeMBMS_SessionIdentity ie) {
            return "MBMS_SessionIdentity";
        }
    }
}
