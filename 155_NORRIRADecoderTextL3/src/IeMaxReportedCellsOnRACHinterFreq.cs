using System;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.L3.Tables;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Text.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeMaxReportedCellsOnRACHinterFreq
    {
        //- choice field - //////////////////////////////////////////////////////
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeMaxReportedCellsOnRACHinterFreq ie,
            FormatData formatData, TextDecoderContext context)
        {
        }
        //------------------------------------------------------------------------

        //- choice field value text - ///////////////////////////////////////////
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeMaxReportedCellsOnRACHinterFreq ie)
        {
            var strValue = String.Empty;
            strValue = string.Format("{0}", ie.MaxReportedCellsOnRACHinterFreq);
            return strValue;
        }
        //------------------------------------------------------------------------

        //- Choice Enuerator naming -/////////////////////////////////////////////
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeMaxReportedCellsOnRACHinterFreq ie)
        {
            return "MaxReportedCellsOnRACHinterFreq";
        }
    }

    //------------------------------------------------------------------------
}
