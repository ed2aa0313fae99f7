namespace NORRIRA.Decoder.Text.L3
{
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Text.SharedUtility;
    using System.Text;
    using System.CodeDom.Compiler;


    #line 2849 "r0R449/L3/DL_DCCH.uper"
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeSRB_InformationSetup_r6
    {
        #region Public Methods
        #region FormatIE
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeSRB_InformationSetup_r6 ie, FormatData formatData, TextDecoderContext context)
        {
    #line 2851 "r0R449/L3/DL_DCCH.uper"
            if (ie.Optionalrb_Identity != null)
            {
                formatData.BeginIE("rb-Identity", IeRB_Identity.GetValueText(ie.Optionalrb_Identity));
                IeRB_Identity.FormatIE(ie.Optionalrb_Identity, formatData, context);
                formatData.EndIE();
            }
            formatData.BeginIE("rlc-InfoChoice", IeRLC_InfoChoice_r6.GetValueText(ie.rlc_InfoChoice));
            IeRLC_InfoChoice_r6.FormatIE(ie.rlc_InfoChoice, formatData, context);
            formatData.EndIE();
            formatData.BeginIE("rb-MappingInfo", IeRB_MappingInfo_r6.GetValueText(ie.rb_MappingInfo));
            IeRB_MappingInfo_r6.FormatIE(ie.rb_MappingInfo, formatData, context);
            formatData.EndIE();
        }

        #endregion
        #region GetValueText

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeSRB_InformationSetup_r6 ie)
        {
            return string.Empty;
        }
        #endregion
        #region GetName

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeSRB_InformationSetup_r6 ie)
        {
            return "SRB_InformationSetup_r6";
        }
        #endregion
    #line default
        #endregion
    }
}
