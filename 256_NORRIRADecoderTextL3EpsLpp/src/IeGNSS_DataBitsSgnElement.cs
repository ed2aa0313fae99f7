namespace NORRIRA.Decoder.Text.L3EpsLpp
{
    using System;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3EpsLpp;
    using System.Text;
    using System.Workflow.ComponentModel;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeGNSS_DataBitsSgnElement
    {
        public static void FormatIE(
            this NORRIRA.Decoder.Messages.L3EpsLpp.IeGNSS_DataBitsSgnElement ie,
            FormatData formatData,
            TextDecoderContext context)
        {
            formatData.BeginIE("gnss-SignalType", IeGNSS_SignalID.GetValueText(ie.gnss_SignalType));
            IeGNSS_SignalID.FormatIE(ie.gnss_SignalType,formatData,context);
            formatData.EndIE();
            
            StringBuilder bMPStr_gnss_DataBits = new StringBuilder();
            if (ie._BitStringArray_gnss_DataBits != null)
            {
                foreach(byte bStrSingle in ie._BitStringArray_gnss_DataBits)
                {
                    bMPStr_gnss_DataBits.Append(String.Format("{0:0.0}",bStrSingle));
                }
            }

            String strDataType = bMPStr_gnss_DataBits.ToString();
            if (ie._BitStringArray_gnss_DataBits != null)
	        {
                formatData.BeginArray("_BIT_STRING", strDataType);
                foreach (byte iVar in ie._BitStringArray_gnss_DataBits)
                {
                    strDataType = String.Format("{0:0.0}",iVar);
                    formatData.BeginArrayItem(strDataType);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
            
            if (ie.OptionalExtension != null)
            {
                NORRIRA.Decoder.Text.SharedUtility.IeAsn1PerUnknownExtensionAddition.FormatIE(ie.OptionalExtension.UnknownExtensionAddition,formatData,context);
            }
        }

        public static String GetValueText(this NORRIRA.Decoder.Messages.L3EpsLpp.IeGNSS_DataBitsSgnElement ie)
        {
            return String.Empty;
        }

        public static String GetName(this NORRIRA.Decoder.Messages.L3EpsLpp.IeGNSS_DataBitsSgnElement ie)
        {
            return "gnss-DataBitsSgnElement";
        }
    }
}
