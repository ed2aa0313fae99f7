using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3
{
    [GeneratedCode("EMPSL","2.0 (C#.NET)")]
    public static class IePreDefTransChConfiguration
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IePreDefTransChConfiguration ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.BeginIE("ul-CommonTransChInfo", IeUL_CommonTransChInfo.GetValueText(ie.ul_CommonTransChInfo));
            IeUL_CommonTransChInfo.FormatIE(ie.ul_CommonTransChInfo, formatData, context);
            formatData.EndIE();
            formatData.BeginIE("ul-AddReconfTrChInfoList", IeUL_AddReconfTransChInfoList.GetValueText(ie.ul_AddReconfTrChInfoList));
            IeUL_AddReconfTransChInfoList.FormatIE(ie.ul_AddReconfTrChInfoList, formatData, context);
            formatData.EndIE();
            formatData.BeginIE("dl-CommonTransChInfo", IeDL_CommonTransChInfo.GetValueText(ie.dl_CommonTransChInfo));
            IeDL_CommonTransChInfo.FormatIE(ie.dl_CommonTransChInfo, formatData, context);
            formatData.EndIE();
            formatData.BeginIE("dl-TrChInfoList", IeDL_AddReconfTransChInfoList.GetValueText(ie.dl_TrChInfoList));
            IeDL_AddReconfTransChInfoList.FormatIE(ie.dl_TrChInfoList, formatData, context);
            formatData.EndIE();
        }
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IePreDefTransChConfiguration ie)
        {
            return string.Empty;
        }
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IePreDefTransChConfiguration ie)
        {
            return "PreDefTransChConfiguration";
        }
    }
}
