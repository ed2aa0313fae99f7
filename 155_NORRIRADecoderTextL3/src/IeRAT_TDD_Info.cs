using System;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.L3.Tables;

namespace NORRIRA.Decoder.Text.L3
{
#pragma warning disable 1591

    // generated, do not edit

    /// <summary>
    /// Methods split off into this static class in order to keep the IE class uncluttered for easier
    /// hand-editing of any of the methods
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeRAT_TDD_Info
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeRAT_TDD_Info ie, FormatData formatData, TextDecoderContext context)
        {
            string temp_rat_Identifier = String.Empty;
            temp_rat_Identifier = String.Format("{0}",RAT_IdentifierTable.Lookup(ie.rat_Identifier));
            formatData.AddField("rat-Identifier", temp_rat_Identifier);
            
            formatData.BeginIE("s-SearchRAT", IeS_SearchRXLEV.GetValueText(ie.s_SearchRAT));
            IeS_SearchRXLEV.FormatIE(ie.s_SearchRAT, formatData, context);
            formatData.EndIE();
            
            if (ie.Optionals_HCS_RAT != null)
            {
                formatData.BeginIE("s-HCS-RAT", IeS_SearchRXLEV.GetValueText(ie.Optionals_HCS_RAT));
                IeS_SearchRXLEV.FormatIE(ie.Optionals_HCS_RAT, formatData, context);
                formatData.EndIE();
            }
            
            
            formatData.BeginIE("s-Limit-SearchRAT", IeS_SearchRXLEV.GetValueText(ie.s_Limit_SearchRAT));
            IeS_SearchRXLEV.FormatIE(ie.s_Limit_SearchRAT, formatData, context);
            formatData.EndIE();

        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeRAT_TDD_Info ie)
        {
            return String.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeRAT_TDD_Info ie)
        {
            return "RAT_TDD_Info";
        }

    }
#pragma warning restore 1591
}
