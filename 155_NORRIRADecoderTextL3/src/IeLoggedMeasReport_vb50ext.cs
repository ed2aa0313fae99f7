using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.SharedUtility;

namespace NORRIRA.Decoder.Text.L3
{
    // LoggedMeasReport-vb50ext 
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeLoggedMeasReport_vb50ext
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeLoggedMeasReport_vb50ext ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.OptionalloggedMeasInfoList != null)
            {
                formatData.BeginIE("loggedMeasInfoList", IeLoggedMeasInfoList_vb50ext.GetValueText(ie.OptionalloggedMeasInfoList));
                IeLoggedMeasInfoList_vb50ext.FormatIE(ie.OptionalloggedMeasInfoList, formatData, context);
                formatData.EndIE();
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeLoggedMeasReport_vb50ext ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeLoggedMeasReport_vb50ext ie)
        {
            return @"LoggedMeasReport_vb50ext";
        }
    }
}
