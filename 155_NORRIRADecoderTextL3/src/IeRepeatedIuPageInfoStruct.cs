namespace NORRIRA.Decoder.Text.L3
{
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Text.L3.Tables;
    using NORRIRA.Decoder.Framework.Text;

    
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeRepeatedIuPageInfoStruct
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeRepeatedIuPageInfoStruct ie, FormatData formatData, TextDecoderContext context)
        {
            string fieldValue;
            
            // OptionalGRNTI
            if (ie.OptionalGRNTI != null)
            {
                formatData.BeginIE(IeG_RNTI.GetName(ie.OptionalGRNTI.grnti), IeG_RNTI.GetValueText(ie.OptionalGRNTI.grnti));
                IeG_RNTI.FormatIE(ie.OptionalGRNTI.grnti, formatData, context);
                formatData.EndIE();
                // OptionalpageInfo
                if (ie.OptionalGRNTI.OptionalpageInfo != null)
                {
                    formatData.BeginIE(IePageInfoStruct.GetName(ie.OptionalGRNTI.OptionalpageInfo), IePageInfoStruct.GetValueText(ie.OptionalGRNTI.OptionalpageInfo));
                    IePageInfoStruct.FormatIE(ie.OptionalGRNTI.OptionalpageInfo, formatData, context);
                    formatData.EndIE();
                }
            }
            // OptionalNORMAL
            if (ie.OptionalNORMAL != null)
            {
                // OptionalTMSI
                if (ie.OptionalNORMAL.OptionalTMSI != null)
                {
                    formatData.AddField("TMSI", ie.OptionalNORMAL.OptionalTMSI.TMSI);
                }
                // OptionalPTMSI
                if (ie.OptionalNORMAL.OptionalPTMSI != null)
                {
                    formatData.AddField("PTMSI", ie.OptionalNORMAL.OptionalPTMSI.PTMSI);
                }
                // OptionalMSID
                if (ie.OptionalNORMAL.OptionalMSID != null)
                {
                    formatData.AddField("LengthOfMobileIdentityContents", ie.OptionalNORMAL.OptionalMSID.LengthOfMobileIdentityContents);
                    // MobileIdentity
                    if (ie.OptionalNORMAL.OptionalMSID.MobileIdentity != null)
                    {
                        formatData.BeginArray("MobileIdentity", string.Empty);
                        foreach (var anonOctet in ie.OptionalNORMAL.OptionalMSID.MobileIdentity)
                        {
                            fieldValue = string.Format("{0}", anonOctet);
                            formatData.BeginArrayItem(fieldValue);
                            formatData.EndArrayItem();
                        }
                        formatData.EndArray();
                    }
                }
                // pageInfo
                formatData.BeginIE(IePageInfoStruct.GetName(ie.OptionalNORMAL.pageInfo), IePageInfoStruct.GetValueText(ie.OptionalNORMAL.pageInfo));
                IePageInfoStruct.FormatIE(ie.OptionalNORMAL.pageInfo, formatData, context);
                formatData.EndIE();
                // OptionalPRIO
                if (ie.OptionalNORMAL.OptionalPRIO != null)
                {
                    formatData.AddField("eMLPP_PRIORITY", ie.OptionalNORMAL.OptionalPRIO.eMLPP_PRIORITY);
                }
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeRepeatedIuPageInfoStruct ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeRepeatedIuPageInfoStruct ie)
        {
            return "RepeatedIuPageInfoStruct";
        }
	}
}
