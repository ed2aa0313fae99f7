namespace NORRIRA.Decoder.Text.L3
{
    using System;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Messages.SharedUtility;
    using NORRIRA.Decoder.Text.L3.Tables;
    using NORRIRA.Decoder.Text.SharedUtility;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeRadioBearerReconfiguration_v9c0ext_IEs
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeRadioBearerReconfiguration_v9c0ext_IEs ie, FormatData formatData, TextDecoderContext context)
        {

            if (ie.Optionaldl_AddReconfTransChInfoList != null)
            {
                formatData.BeginIE("dl-AddReconfTransChInfoList", IeDL_AddReconfTransChInfoList_TDD128_v9c0ext.GetValueText(ie.Optionaldl_AddReconfTransChInfoList));
                ie.Optionaldl_AddReconfTransChInfoList.FormatIE(formatData, context);
                formatData.EndIE();
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeRadioBearerReconfiguration_v9c0ext_IEs ie)
        {
            return String.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeRadioBearerReconfiguration_v9c0ext_IEs ie)
        {
            return "RadioBearerReconfiguration_v9c0ext_IEs";
        }
    }
}
