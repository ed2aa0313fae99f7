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
    public static class IeUL_TransChCapability
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeUL_TransChCapability ie, FormatData formatData, TextDecoderContext context)
        {
            string temp_maxNoBitsTransmitted = String.Empty;
            temp_maxNoBitsTransmitted = String.Format("{0}",MaxNoBitsTable.Lookup(ie.maxNoBitsTransmitted));
            formatData.AddField("maxNoBitsTransmitted", temp_maxNoBitsTransmitted);
            
            string temp_maxConvCodeBitsTransmitted = String.Empty;
            temp_maxConvCodeBitsTransmitted = String.Format("{0}",MaxNoBitsTable.Lookup(ie.maxConvCodeBitsTransmitted));
            formatData.AddField("maxConvCodeBitsTransmitted", temp_maxConvCodeBitsTransmitted);
            
            
            formatData.BeginIE("turboEncodingSupport", IeTurboSupport.GetValueText(ie.turboEncodingSupport));
            IeTurboSupport.FormatIE(ie.turboEncodingSupport, formatData, context);
            formatData.EndIE();
            
            
            string temp_maxSimultaneousTransChs = String.Empty;
            temp_maxSimultaneousTransChs = String.Format("{0}",MaxSimultaneousTransChsULTable.Lookup(ie.maxSimultaneousTransChs));
            formatData.AddField("maxSimultaneousTransChs", temp_maxSimultaneousTransChs);
            
            string temp_enum_maxReportedCellsOnRACH = String.Empty;
            if (ie._choice_2 == EnumIeUL_TransChCapability__modeSpecificInfo.fdd)
            {
                temp_enum_maxReportedCellsOnRACH = "fdd";
            }
            else if (ie._choice_2 == EnumIeUL_TransChCapability__modeSpecificInfo.tdd)
            {
                temp_enum_maxReportedCellsOnRACH = "tdd";
            }
            else
            {
                temp_enum_maxReportedCellsOnRACH = "ERROR Unknown choice";
            }
            formatData.AddField("modeSpecificInfo", temp_enum_maxReportedCellsOnRACH);

            if (ie.OptionaltddmaxSimultaneousCCTrCH_Count != null)
            {
                formatData.BeginIE("maxSimultaneousCCTrCH-Count", IeMaxSimultaneousCCTrCH_Count.GetValueText(ie.OptionaltddmaxSimultaneousCCTrCH_Count));
                IeMaxSimultaneousCCTrCH_Count.FormatIE(ie.OptionaltddmaxSimultaneousCCTrCH_Count, formatData, context);
                formatData.EndIE();
            }
            
            string temp_maxTransmittedBlocks = String.Empty;
            temp_maxTransmittedBlocks = String.Format("{0}",MaxTransportBlocksULTable.Lookup(ie.maxTransmittedBlocks));
            formatData.AddField("maxTransmittedBlocks", temp_maxTransmittedBlocks);
            
            string temp_maxNumberOfTFC = String.Empty;
            temp_maxNumberOfTFC = String.Format("{0}",MaxNumberOfTFC_ULTable.Lookup(ie.maxNumberOfTFC));
            formatData.AddField("maxNumberOfTFC", temp_maxNumberOfTFC);
            
            string temp_maxNumberOfTF = String.Empty;
            temp_maxNumberOfTF = String.Format("{0}",MaxNumberOfTFTable.Lookup(ie.maxNumberOfTF));
            formatData.AddField("maxNumberOfTF", temp_maxNumberOfTF);

        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeUL_TransChCapability ie)
        {
            return String.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeUL_TransChCapability ie)
        {
            return "UL_TransChCapability";
        }

    }
#pragma warning restore 1591
}
