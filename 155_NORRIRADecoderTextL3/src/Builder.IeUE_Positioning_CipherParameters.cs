using System;
using System.Linq;
using System.CodeDom.Compiler;


using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3
{    
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeUE_Positioning_CipherParameters
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeUE_Positioning_CipherParameters ie, FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            System.Text.StringBuilder cipheringKeyFlag_String_StringBuilder = new System.Text.StringBuilder();
            if(ie._BitStringArray_cipheringKeyFlag != null)
            {
                foreach(System.Byte currItem in ie._BitStringArray_cipheringKeyFlag)
                {
                    cipheringKeyFlag_String_StringBuilder.Append(string.Format("{0}", currItem));
                }
            }
            string cipheringKeyFlag_String = cipheringKeyFlag_String_StringBuilder.ToString();
            string BitArray1_Index = string.Empty;
            if(ie._BitStringArray_cipheringKeyFlag != null)
            {
                formatData.BeginArray("cipheringKeyFlag", cipheringKeyFlag_String);
                foreach(System.Byte currItem in ie._BitStringArray_cipheringKeyFlag)
                {
                    BitArray1_Index = string.Format("{0}", currItem);
                    formatData.BeginArrayItem(BitArray1_Index);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
            formatData.AddField("cipheringSerialNumber", ie.cipheringSerialNumber);
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeUE_Positioning_CipherParameters ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeUE_Positioning_CipherParameters ie)
        {
            return "UE_Positioning_CipherParameters";
        }
    }
}
