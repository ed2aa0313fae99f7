namespace NORRIRA.Decoder.Text.L3
{
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Framework.Text;
    using System.CodeDom.Compiler;


    #line 138 "r0R449/L3/DL_DCCH.uper"
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeGsmSecurityCapability
    {
        #region Public Methods
        #region FormatIE
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeGsmSecurityCapability ie, FormatData formatData, TextDecoderContext context)
        {
    #line 140 "r0R449/L3/DL_DCCH.uper"
            formatData.AddField("GsmSecurityCapability-a5-7", ie.GsmSecurityCapability_a5_7);
            formatData.AddField("GsmSecurityCapability-a5-6", ie.GsmSecurityCapability_a5_6);
            formatData.AddField("GsmSecurityCapability-a5-5", ie.GsmSecurityCapability_a5_5);
            formatData.AddField("GsmSecurityCapability-a5-4", ie.GsmSecurityCapability_a5_4);
            formatData.AddField("GsmSecurityCapability-a5-3", ie.GsmSecurityCapability_a5_3);
            formatData.AddField("GsmSecurityCapability-a5-2", ie.GsmSecurityCapability_a5_2);
            formatData.AddField("GsmSecurityCapability-a5-1", ie.GsmSecurityCapability_a5_1);
        }

        #endregion
        #region GetValueText

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeGsmSecurityCapability ie)
        {
            return string.Empty;
        }
        #endregion
        #region GetName

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeGsmSecurityCapability ie)
        {
            return "GsmSecurityCapability";
        }
        #endregion
    #line default
        #endregion
    }
}
