namespace NORRIRA.Decoder.Text.L3EpsLpp
{
    using System;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3EpsLpp;
    using System.Text;
    using System.Workflow.ComponentModel;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeDGNSS_CorrectionsElement
    {
        public static void FormatIE(
            this NORRIRA.Decoder.Messages.L3EpsLpp.IeDGNSS_CorrectionsElement ie,
            FormatData formatData,
            TextDecoderContext context)
        {
            formatData.BeginIE("svID", IeSV_ID.GetValueText(ie.svID));
            IeSV_ID.FormatIE(ie.svID,formatData,context);
            formatData.EndIE();
            
            StringBuilder bMPStr_iod = new StringBuilder();
            if (ie._BitStringArray_iod != null)
            {
                foreach(byte bStrSingle in ie._BitStringArray_iod)
                {
                    bMPStr_iod.Append(String.Format("{0:0.0}",bStrSingle));
                }
            }

            String strDataType = bMPStr_iod.ToString();
            if (ie._BitStringArray_iod != null)
	        {
                formatData.BeginArray("_BIT_STRING", strDataType);
                foreach (byte iVar in ie._BitStringArray_iod)
                {
                    strDataType = String.Format("{0:0.0}",iVar);
                    formatData.BeginArrayItem(strDataType);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
            
            formatData.AddField("udre", ie.udre);
            formatData.AddField("pseudoRangeCor", ie.pseudoRangeCor);
            formatData.AddField("rangeRateCor", ie.rangeRateCor);
            if (ie.OptionaludreGrowthRate.HasValue)
            {
                formatData.AddField("udreGrowthRate", ie.OptionaludreGrowthRate);
            }
            if (ie.OptionaludreValidityTime.HasValue)
            {
                formatData.AddField("udreValidityTime", ie.OptionaludreValidityTime);
            }
            if(ie.OptionalExtension != null)
            {
                NORRIRA.Decoder.Text.SharedUtility.IeAsn1PerUnknownExtensionAddition.FormatIE(ie.OptionalExtension.UnknownExtensionAddition,formatData,context);
            }
        }

        public static String GetValueText(this NORRIRA.Decoder.Messages.L3EpsLpp.IeDGNSS_CorrectionsElement ie)
        {
            return String.Empty;
        }

        public static String GetName(this NORRIRA.Decoder.Messages.L3EpsLpp.IeDGNSS_CorrectionsElement ie)
        {
            return "dGNSS-CorrectionsElement";
        }
    }
}
