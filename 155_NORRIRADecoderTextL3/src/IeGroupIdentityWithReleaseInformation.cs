namespace NORRIRA.Decoder.Text.L3
{
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Framework.Text;
    using System.CodeDom.Compiler;


    #line 622 "r0R449/L3/DL_DCCH.uper"
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeGroupIdentityWithReleaseInformation
    {
        #region Public Methods
        #region FormatIE
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeGroupIdentityWithReleaseInformation ie, FormatData formatData, TextDecoderContext context)
        {
    #line 624 "r0R449/L3/DL_DCCH.uper"
            formatData.BeginIE("rrc-ConnectionReleaseInformation", IeRRC_ConnectionReleaseInformation.GetValueText(ie.rrc_ConnectionReleaseInformation));
            IeRRC_ConnectionReleaseInformation.FormatIE(ie.rrc_ConnectionReleaseInformation, formatData, context);
            formatData.EndIE();
            formatData.BeginIE("groupReleaseInformation", IeGroupReleaseInformation.GetValueText(ie.groupReleaseInformation));
            IeGroupReleaseInformation.FormatIE(ie.groupReleaseInformation, formatData, context);
            formatData.EndIE();
        }

        #endregion
        #region GetValueText

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeGroupIdentityWithReleaseInformation ie)
        {
            return string.Empty;
        }
        #endregion
        #region GetName

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeGroupIdentityWithReleaseInformation ie)
        {
            return "GroupIdentityWithReleaseInformation";
        }
        #endregion
    #line default
        #endregion
    }
}
