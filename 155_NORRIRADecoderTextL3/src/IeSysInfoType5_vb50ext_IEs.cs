using System;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.SharedUtility;

namespace NORRIRA.Decoder.Text.L3
{
#pragma warning disable 1591

    // generated, do not edit

    /// <summary>
    /// Methods split off into this static class in order to keep the IE class uncluttered for easier
    /// hand-editing of any of the methods
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeSysInfoType5_vb50ext_IEs
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeSysInfoType5_vb50ext_IEs ie, FormatData formatData, TextDecoderContext context)
        {
            string temp_enum_maxReportedCellsOnRACH = String.Empty;
            if (ie.sib22indicator == 0)
            {
                temp_enum_maxReportedCellsOnRACH = "False";
            }
            else
            {
                temp_enum_maxReportedCellsOnRACH = "True";
            }
            formatData.AddField("sib22indicator", temp_enum_maxReportedCellsOnRACH);
            
            if (ie.OptionalcellUpdateMessageOptimisedEncoding != null)
            {
                formatData.BeginIE("cellUpdateMessageOptimisedEncoding: true", IeDummyIE.GetValueText(ie.OptionalcellUpdateMessageOptimisedEncoding));
                IeDummyIE.FormatIE(ie.OptionalcellUpdateMessageOptimisedEncoding, formatData, context);
                formatData.EndIE();
            }

        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeSysInfoType5_vb50ext_IEs ie)
        {
            return String.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeSysInfoType5_vb50ext_IEs ie)
        {
            return "SysInfoType5_vb50ext_IEs";
        }

    }
#pragma warning restore 1591
}
