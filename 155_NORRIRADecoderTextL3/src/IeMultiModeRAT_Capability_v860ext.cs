namespace NORRIRA.Decoder.Text.L3
{
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Text.SharedUtility;
    using System.CodeDom.Compiler;


    #line 60 "r0R449/L3/DL_DCCH.uper"
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeMultiModeRAT_Capability_v860ext
    {
        #region Public Methods
        #region FormatIE
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeMultiModeRAT_Capability_v860ext ie, FormatData formatData, TextDecoderContext context)
        {
    #line 62 "r0R449/L3/DL_DCCH.uper"
            if (ie.OptionalsupportOfEUTRAFDD != null)
            {
                formatData.BeginIE("supportOfEUTRAFDD: doesSupportEUTRAFDD", IeDummyIE.GetValueText(ie.OptionalsupportOfEUTRAFDD));
                IeDummyIE.FormatIE(ie.OptionalsupportOfEUTRAFDD, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalsupportOfInterRATHOToEUTRAFDD != null)
            {
                formatData.BeginIE("supportOfInterRATHOToEUTRAFDD: doesSupportInterRATHOToEUTRAFDD", IeDummyIE.GetValueText(ie.OptionalsupportOfInterRATHOToEUTRAFDD));
                IeDummyIE.FormatIE(ie.OptionalsupportOfInterRATHOToEUTRAFDD, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalsupportOfEUTRATDD != null)
            {
                formatData.BeginIE("supportOfEUTRATDD: doesSupportEUTRATDD", IeDummyIE.GetValueText(ie.OptionalsupportOfEUTRATDD));
                IeDummyIE.FormatIE(ie.OptionalsupportOfEUTRATDD, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalsupportOfInterRATHOToEUTRATDD != null)
            {
                formatData.BeginIE("supportOfInterRATHOToEUTRATDD: doesSupportInterRATHOToEUTRATDD", IeDummyIE.GetValueText(ie.OptionalsupportOfInterRATHOToEUTRATDD));
                IeDummyIE.FormatIE(ie.OptionalsupportOfInterRATHOToEUTRATDD, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionaleutraFeatureGroupIndicators != null)
            {
                formatData.BeginIE(IeEutraFeatureGroupIndicators.GetName(ie.OptionaleutraFeatureGroupIndicators), IeEutraFeatureGroupIndicators.GetValueText(ie.OptionaleutraFeatureGroupIndicators));
                IeEutraFeatureGroupIndicators.FormatIE(ie.OptionaleutraFeatureGroupIndicators, formatData, context);
                formatData.EndIE();
            }
        }

        #endregion
        #region GetValueText

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeMultiModeRAT_Capability_v860ext ie)
        {
            return string.Empty;
        }
        #endregion
        #region GetName

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeMultiModeRAT_Capability_v860ext ie)
        {
            return "MultiModeRAT_Capability_v860ext";
        }
        #endregion
    #line default
        #endregion
    }
}
