using System;
using System.Linq;
using System.CodeDom.Compiler;


using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3
{    
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeRSR_VCC_Info
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeRSR_VCC_Info ie, FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            if(ie.Optionalnonce != null)
            {
                System.Text.StringBuilder nonce_String_StringBuilder = new System.Text.StringBuilder();
                if(ie.Optionalnonce._BitStringArray_nonce != null)
                {
                    foreach(System.Byte currItem in ie.Optionalnonce._BitStringArray_nonce)
                    {
                        nonce_String_StringBuilder.Append(string.Format("{0}", currItem));
                    }
                }
                string nonce_String = nonce_String_StringBuilder.ToString();
                string BitArray1_Index = string.Empty;
                if(ie.Optionalnonce._BitStringArray_nonce != null)
                {
                    formatData.BeginArray("nonce", nonce_String);
                    foreach(System.Byte currItem in ie.Optionalnonce._BitStringArray_nonce)
                    {
                        BitArray1_Index = string.Format("{0}", currItem);
                        formatData.BeginArrayItem(BitArray1_Index);
                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                }
            }
            System.Text.StringBuilder ims_Information_String_StringBuilder = new System.Text.StringBuilder();
            if(ie._OctetStringArray_ims_Information != null)
            {
                foreach(System.Byte currItem in ie._OctetStringArray_ims_Information)
                {
                    ims_Information_String_StringBuilder.Append(string.Format("{0:X2}", currItem));
                }
            }
            string ims_Information_String = ims_Information_String_StringBuilder.ToString();
            string OctetString1_Index = string.Empty;
            if(ie._OctetStringArray_ims_Information != null)
            {
                formatData.BeginArray("ims-Information (Hex)", ims_Information_String);
                foreach(System.Byte currItem in ie._OctetStringArray_ims_Information)
                {
                    OctetString1_Index = string.Format("0x{0:X2}", currItem);
                    formatData.BeginArrayItem(OctetString1_Index);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeRSR_VCC_Info ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeRSR_VCC_Info ie)
        {
            return "RSR_VCC_Info";
        }
    }
}
