using System;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3
{
#pragma warning disable 1591

    // generated, do not edit

    /// <summary>
    /// Methods split off into this static class in order to keep the IE class uncluttered for easier
    /// hand-editing of any of the methods
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeRAB_InformationSetup_v820ext
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeRAB_InformationSetup_v820ext ie, FormatData formatData, TextDecoderContext context)
        {
            
            if (ie.Optionalcs_HSPA_Information != null)
            {
                formatData.BeginIE("cs-HSPA-Information", IeCS_HSPA_Information.GetValueText(ie.Optionalcs_HSPA_Information));
                IeCS_HSPA_Information.FormatIE(ie.Optionalcs_HSPA_Information, formatData, context);
                formatData.EndIE();
            }

        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeRAB_InformationSetup_v820ext ie)
        {
            return String.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeRAB_InformationSetup_v820ext ie)
        {
            return "RAB_InformationSetup_v820ext";
        }

    }
#pragma warning restore 1591
}
