namespace NORRIRA.Decoder.Text.L3EpsLpp
{
    using global::System;
    using global::System.Collections.Generic;
    using global::System.Linq;
    using global::System.Text;
    using global::NORRIRA.Decoder.Framework.Text;
    using global::System.CodeDom.Compiler;
    using global::NORRIRA.Decoder.Messages.L3EpsLpp;
    using global::NORRIRA.Decoder.Text.SharedUtility;
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeA_GNSS_Error
    {
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.L3EpsLpp.IeA_GNSS_Error ie, FormatData formatData, TextDecoderContext context)
        {
            string errorname;
            if (ie.OptionalNormalScope != null)
            {
                switch(ie.OptionalNormalScope._choice_2)
                {
                    case 0:
                        errorname = "locationServerErrorCauses";
                        break;
                    case 1:
                        errorname = "targetDeviceErrorCauses";
                        break;
                    default:
                        errorname = "locationServerErrorCausesExtended";
                        break;
                }
                formatData.AddField("Extension Marker", errorname, new Object[0]);
                if (ie.OptionalNormalScope.OptionallocationServerErrorCauses != null)
                {
                    formatData.BeginIE("locationServerErrorCauses", IeGNSS_LocationServerErrorCauses.GetValueText(ie.OptionalNormalScope.OptionallocationServerErrorCauses));
                    IeGNSS_LocationServerErrorCauses.FormatIE(ie.OptionalNormalScope.OptionallocationServerErrorCauses, formatData, context);
                    formatData.EndIE();
                }
                if (ie.OptionalNormalScope.OptionaltargetDeviceErrorCauses != null)
                {
                    formatData.BeginIE("targetDeviceErrorCauses", IeGNSS_TargetDeviceErrorCauses.GetValueText(ie.OptionalNormalScope.OptionaltargetDeviceErrorCauses));
                    IeGNSS_TargetDeviceErrorCauses.FormatIE(ie.OptionalNormalScope.OptionaltargetDeviceErrorCauses, formatData, context);
                    formatData.EndIE();
                }
            }
            if (ie.OptionalExtendedScope != null)
            {
                    formatData.AddField("Extension Marker", "locationServerErrorCausesExtended", new Object[0]);
                formatData.BeginIE(IeAsn1PerSemiConstrainedWholeNumber.GetName(ie.OptionalExtendedScope.NumberOfExtendedBytes), IeAsn1PerSemiConstrainedWholeNumber.GetValueText(ie.OptionalExtendedScope.NumberOfExtendedBytes));
                IeAsn1PerSemiConstrainedWholeNumber.FormatIE(ie.OptionalExtendedScope.NumberOfExtendedBytes, formatData, context);
                formatData.EndIE();
            }
        }

        public static string GetValueText(this global::NORRIRA.Decoder.Messages.L3EpsLpp.IeA_GNSS_Error ie)
        {
            return string.Empty;
        }

        public static string GetName(this global::NORRIRA.Decoder.Messages.L3EpsLpp.IeA_GNSS_Error ie)
        {
            return "A-GNSS-Error";
        }
    }
}
