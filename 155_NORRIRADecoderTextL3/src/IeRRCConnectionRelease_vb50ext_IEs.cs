using System;
using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.L3.Tables;

namespace NORRIRA.Decoder.Text.L3
{
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeRRCConnectionRelease_vb50ext_IEs
    {
        public static void FormatIE(this Messages.L3.IeRRCConnectionRelease_vb50ext_IEs ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.Optionaleutra_TargetFreqInfoList != null)
            {
                formatData.BeginIE("eutra-TargetFreqInfoList", Text.L3.IeEUTRA_TargetFreqInfoList_vb50ext.GetValueText(ie.Optionaleutra_TargetFreqInfoList));
                Text.L3.IeEUTRA_TargetFreqInfoList_vb50ext.FormatIE(ie.Optionaleutra_TargetFreqInfoList, formatData, context);
                formatData.EndIE();
            }
        }
        public static string GetValueText(this Messages.L3.IeRRCConnectionRelease_vb50ext_IEs ie)
        {
            string result = String.Empty;
            return result;
        }

        public static string GetName(this Messages.L3.IeRRCConnectionRelease_vb50ext_IEs ie)
        {
            return "RRCConnectionRelease_vb50ext_IEs";
        }

    }
}
