using System;
using System.Text;
using System.Diagnostics.CodeAnalysis;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeRL_AdditionInformation_vb50ext
    {
        public static void FormatIE(this Messages.L3.IeRL_AdditionInformation_vb50ext ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.OptionaltargetCellPreconfigInfo != null)
            {
                formatData.BeginIE("targetCellPreconfigInfo", IeTargetCellPreconfigInfo_vb50ext.GetValueText(ie.OptionaltargetCellPreconfigInfo));
                IeTargetCellPreconfigInfo_vb50ext.FormatIE(ie.OptionaltargetCellPreconfigInfo, formatData, context);
                formatData.EndIE();
            }
        }

        public static string GetValueText(this Messages.L3.IeRL_AdditionInformation_vb50ext ie)
        {
            string ret = String.Empty;
            return ret;
        }

        public static string GetName(this Messages.L3.IeRL_AdditionInformation_vb50ext ie)
        {
            return "RL_AdditionInformation_vb50ext";
        }
    }
}
