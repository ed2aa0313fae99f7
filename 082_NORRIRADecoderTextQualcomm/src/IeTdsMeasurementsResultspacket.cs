namespace NORRIRA.Decoder.Text.Qualcomm
{
    using System;
    using System.CodeDom.Compiler;
    using System.Text;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.Qualcomm;
    using NORRIRA.Decoder.Text.Qualcomm.Tables;
    using NORRIRA.Decoder.Text.SharedUtility;
    
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeTdsMeasurementsResultspacket
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Qualcomm.IeTdsMeasurementsResultspacket ie, FormatData formatData, TextDecoderContext context) {
    		if (ie.OptionalVersion3 != null)
            {
                formatData.AddField("Uarfcn", ie.OptionalVersion3.Uarfcn);
                formatData.AddField("LastAcqState", ie.OptionalVersion3.LastAcqState);
                formatData.AddField("Ts0Position", ie.OptionalVersion3.Ts0Position);
                formatData.AddField("LastLnaState", ie.OptionalVersion3.LastLnaState);
                formatData.AddField("NumCells", ie.OptionalVersion3.NumCells);
                if (ie.OptionalVersion3.TdsCells != null)
                {
                    formatData.BeginArray("TdsCells",string.Empty);
            		string tdsCells = String.Empty;
                    foreach(var tdsCellsElement in ie.OptionalVersion3.TdsCells)
    				{
                        formatData.BeginArrayItem(tdsCells);
                        formatData.AddField("Cpid", tdsCellsElement.Cpid);
                        formatData.AddField("CellPosition", tdsCellsElement.CellPosition);
                        formatData.AddField("RscpInst", tdsCellsElement.RscpInst);
                        formatData.AddField("RscpFiltered", tdsCellsElement.RscpFiltered);
                        formatData.AddField("NumDetectedFailures", tdsCellsElement.NumDetectedFailures);
                        formatData.EndArrayItem();

    				}
                    formatData.EndArray();
                }
            }
    		if (ie.OptionalUnknownVersion != null)
            {
                formatData.BeginIE("OptionalUnknownVersion", IeDummyIE.GetValueText(ie.OptionalUnknownVersion));
                IeDummyIE.FormatIE(ie.OptionalUnknownVersion, formatData, context);
                formatData.EndIE();
            }
        }
    
        public static string GetValueText(this NORRIRA.Decoder.Messages.Qualcomm.IeTdsMeasurementsResultspacket ie) {
            return String.Empty;
        }
        
        public static string GetName(this NORRIRA.Decoder.Messages.Qualcomm.IeTdsMeasurementsResultspacket ie) {
            return "TDS Measurements Results";
        }
    }
}
