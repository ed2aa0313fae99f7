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
    public static class IeWcdmaMdbSubpacket
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Qualcomm.IeWcdmaMdbSubpacket ie, FormatData formatData, TextDecoderContext context) {
    		if (ie.OptionalVersion1 != null)
            {
                formatData.AddField("Uarfcn", ie.OptionalVersion1.Uarfcn);
                formatData.AddField("NumCells", ie.OptionalVersion1.NumCells);
                if (ie.OptionalVersion1.WcdmaCells != null)
                {
                    formatData.BeginArray("WcdmaCells",string.Empty);
            		string wcdmaCells = String.Empty;
                    foreach(var wcdmaCellsElement in ie.OptionalVersion1.WcdmaCells)
    				{
                        formatData.BeginArrayItem(wcdmaCells);
                        formatData.AddField("Psc", wcdmaCellsElement.Psc);
                        formatData.AddField("Energy", wcdmaCellsElement.Energy);
                        formatData.AddField("CsgCell", wcdmaCellsElement.CsgCell);
                        formatData.AddField("PnPos", wcdmaCellsElement.PnPos);
                        formatData.AddField("CpichRscp", wcdmaCellsElement.CpichRscp);
                        formatData.AddField("CpichRssi", wcdmaCellsElement.CpichRssi);
                        formatData.AddField("CpichEcNo", wcdmaCellsElement.CpichEcNo);
                        formatData.AddField("DrxCycleCntSinceLastMeas", wcdmaCellsElement.DrxCycleCntSinceLastMeas);
                        formatData.AddField("SrxLev", wcdmaCellsElement.SrxLev);
                        formatData.AddField("TResel", wcdmaCellsElement.TResel);
                        formatData.AddField("SQual", wcdmaCellsElement.SQual);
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
    
        public static string GetValueText(this NORRIRA.Decoder.Messages.Qualcomm.IeWcdmaMdbSubpacket ie) {
            return String.Empty;
        }
        
        public static string GetName(this NORRIRA.Decoder.Messages.Qualcomm.IeWcdmaMdbSubpacket ie) {
            return "WCDMA Measurement ";
        }
    }
}
