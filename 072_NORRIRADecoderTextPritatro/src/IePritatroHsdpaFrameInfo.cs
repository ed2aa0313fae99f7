using System;

using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;

namespace NORRIRA.Decoder.Text.Pritatro
{
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IePritatroHsdpaFrameInfo
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Pritatro.IePritatroHsdpaFrameInfo ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("Common Frame Number", ie.CFN);
            formatData.AddField("TS", ie.TS);
            string cQI = String.Empty;
            if (ie.CQI == 0x1F)
                cQI = "Query Status";
            else
                cQI = String.Format("{0}", ie.CQI);
            formatData.AddField("CQI", cQI);
            formatData.AddField("P1", String.Format("{0} ({1})", ie.P1, Tables.PritatroBfiTable.Lookup(ie.P1)));
            formatData.AddField("P2", String.Format("{0} ({1})", ie.P2, Tables.PritatroBfiTable.Lookup(ie.P2)));
            formatData.AddField("PDSCH BFI", String.Format("{0} ({1})", ie.PdschBfi, Tables.PritatroPdschBfiTable.Lookup(ie.PdschBfi)));
            if (ie.OptionalACKNACK != null)
            {
                formatData.AddField("AND", String.Format("{0} ({1})", ie.OptionalACKNACK.AND, Tables.PritatroHsANStatusTable.Lookup(ie.OptionalACKNACK.AND)));
                formatData.AddField("ANR", String.Format("{0} ({1})", ie.OptionalACKNACK.ANR, Tables.PritatroHsANStatusTable.Lookup(ie.OptionalACKNACK.ANR)));
                formatData.AddField("AN", String.Format("{0} ({1})", ie.OptionalACKNACK.AN, Tables.PritatroHsANStatusTable.Lookup(ie.OptionalACKNACK.AN)));
            }
            if (ie.OptionalCCS != null)
            {
                formatData.AddField("HS-SCCH CH-Code Index", ie.OptionalCCS.HsScch_ChCodeIndex);
                formatData.AddField("Modulation Scheme", String.Format("{0} ({1})", ie.OptionalCCS.ModulationScheme, Tables.PritatroModulationSchemeTable.Lookup(ie.OptionalCCS.ModulationScheme)));
                formatData.AddField("Code Group Index", ie.OptionalCCS.CodeGroupInd);
                formatData.AddField("Code Offset Index", ie.OptionalCCS.CodeOffsetInd);
            }
            if (ie.OptionalDATA != null)
            {
                formatData.AddField("New Data Indicator", String.Format("{0} ({1})", ie.OptionalDATA.NewDataIndicator, Tables.PritatroHsNewDataIndTable.Lookup(ie.OptionalDATA.NewDataIndicator)));
                formatData.AddField("Hybrid ARQ Process Nr", ie.OptionalDATA.HybridArqProcessNr);
                formatData.AddField("Redundancy Version", ie.OptionalDATA.RedundancyVersion);
                formatData.AddField("CD", String.Format("{0} ({1})", ie.OptionalDATA.CD, Tables.PritatroHsCDStatusTable.Lookup(ie.OptionalDATA.CD)));
                formatData.AddField("CR", String.Format("{0} ({1})", ie.OptionalDATA.CR, Tables.PritatroHsCRStatusTable.Lookup(ie.OptionalDATA.CR)));
                formatData.AddField("Transport Block Size", ie.OptionalDATA.TransportBlockSize);
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.Pritatro.IePritatroHsdpaFrameInfo ie)
        {
            return String.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.Pritatro.IePritatroHsdpaFrameInfo ie)
        {
            return "HSDPA frame Information";
        }
    }
}
