#pragma warning disable 1591
namespace NORRIRA.Decoder.Text.BraneNia
{
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.BraneNia;
    using NORRIRA.Decoder.Messages.SharedUtility;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Decoder.Text.SharedUtility;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Text.L3;
    using NORRIRA.Decoder.Messages.L3Eps;
    using NORRIRA.Decoder.Text.L3Eps;
    using NORRIRA.Decoder.Text.Internal;
    using NORRIRA.Decoder.Text.SharedUtility.Tables;
    using NORRIRA.Decoder.Text.L3.Tables;
    using NORRIRA.Decoder.Text.L3Eps.Tables;
    using NORRIRA.Decoder.Text.BraneNia.Tables;
#pragma warning restore 1591
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeRRTbf_Dl
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.BraneNia.IeRRTbf_Dl ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.OptionalnoTbf != null)
            {
                formatData.BeginIE("NO_TBF", NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.GetValueText(ie.OptionalnoTbf));
                NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.FormatIE(ie.OptionalnoTbf, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalTBF != null)
            {
                formatData.BeginIE(IeTBFDataCommon.GetName(ie.OptionalTBF.tbfCommon), IeTBFDataCommon.GetValueText(ie.OptionalTBF.tbfCommon));
                IeTBFDataCommon.FormatIE(ie.OptionalTBF.tbfCommon, formatData, context);
                formatData.EndIE();

                var OptionalWINDOW_TBF_type = "";
                if (ie.OptionalTBF.OptionalWINDOW_TBF != null)
                {
                    if (ie.OptionalTBF.OptionalWINDOW_TBF.WindowSize == 1025)
                        OptionalWINDOW_TBF_type = "NOT_USED";
                    else
                        OptionalWINDOW_TBF_type = string.Format("{0}", ie.OptionalTBF.OptionalWINDOW_TBF.WindowSize);
                    formatData.AddField("WINDOW_TBF", OptionalWINDOW_TBF_type);
                }


                if (ie.OptionalTBF.OptionalR13_1 != null)
                {
                    formatData.AddField("Link_Quality_Measurements_Mode",
                        string.Format("{0} ({1})", ie.OptionalTBF.OptionalR13_1.LinkQualityMeasurementMode, LinkQualityMeasurementModeTypeTable.Lookup(ie.OptionalTBF.OptionalR13_1.LinkQualityMeasurementMode)));

                    string BEP_Period2Str = string.Empty;
                    if (ie.OptionalTBF.OptionalR13_1.BEP_Period2 == 255)
                        BEP_Period2Str = "NOT_USED";
                    else if (ie.OptionalTBF.OptionalR13_1.BEP_Period2 < 16)
                        BEP_Period2Str = string.Format("{0}", ie.OptionalTBF.OptionalR13_1.BEP_Period2);
                    else
                        BEP_Period2Str = string.Format("BEP_Period2_RESERVED_{0}", ie.OptionalTBF.OptionalR13_1.BEP_Period2);
                    formatData.AddField("BEP_Period2", BEP_Period2Str);
                }
                
            }

        }
        public static string GetValueText(this NORRIRA.Decoder.Messages.BraneNia.IeRRTbf_Dl ie)
        {
            return string.Empty;
        }
        public static string GetName(this NORRIRA.Decoder.Messages.BraneNia.IeRRTbf_Dl ie)
        {
            return "RR_TBF_Dl";
        }
    }
}
