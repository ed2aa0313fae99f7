using System.CodeDom.Compiler;
using System.Linq;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.Decoder.Text.Qualcomm.Tables;

namespace NORRIRA.Decoder.Text.Qualcomm
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeWcdmaIdleMeasConfigSubpacket
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Qualcomm.IeWcdmaIdleMeasConfigSubpacket ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.OptionalVersion1 != null)
            {
                formatData.AddField(@"TReselection", ie.OptionalVersion1.TReselection);
                string value1 = string.Empty;
                value1 = string.Format(@"{0}", SfMediumTable.Lookup(ie.OptionalVersion1.SfMedium));
                formatData.AddField(@"SfMedium", value1);
                string value2 = string.Empty;
                value2 = string.Format(@"{0}", SfHighTable.Lookup(ie.OptionalVersion1.SfHigh));
                formatData.AddField(@"SfHigh", value2);
                formatData.AddField(@"Number of WCDMA Frequencies", ie.OptionalVersion1.NumWCdmaFreq);
                string value6 = string.Empty;
                if (ie.OptionalVersion1.WcdmaCells != null)
                {
                    formatData.BeginArray(@"Wcdma Cells", string.Empty);
                    foreach (var tagIeWcdmaIdleMeasConfigSubpacketTagVersion1WcdmaCellsElement in ie.OptionalVersion1.WcdmaCells)
                    {
                        formatData.BeginArrayItem(value6);
                        formatData.AddField(@"Uarfcn", tagIeWcdmaIdleMeasConfigSubpacketTagVersion1WcdmaCellsElement.Uarfcn);
                        formatData.AddField(@"Cell Reselection Priority", tagIeWcdmaIdleMeasConfigSubpacketTagVersion1WcdmaCellsElement.CellReselectionPriority);
                        formatData.AddField(@"Treshold High", tagIeWcdmaIdleMeasConfigSubpacketTagVersion1WcdmaCellsElement.TresholdHigh);
                        formatData.AddField(@"Treshold Low", tagIeWcdmaIdleMeasConfigSubpacketTagVersion1WcdmaCellsElement.TresholdLow);
                        formatData.AddField(@"qRxLevMinActual", tagIeWcdmaIdleMeasConfigSubpacketTagVersion1WcdmaCellsElement.QRxLevMinActual);
                        formatData.AddField(@"pMax", tagIeWcdmaIdleMeasConfigSubpacketTagVersion1WcdmaCellsElement.PMax);
                        formatData.AddField(@"qQualMin", tagIeWcdmaIdleMeasConfigSubpacketTagVersion1WcdmaCellsElement.QQualMin);
                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                }
            }
            if (ie.OptionalUnknownVersion != null)
            {
                formatData.BeginIE(@"Ie", ie.OptionalUnknownVersion.GetValueText());
                ie.OptionalUnknownVersion.FormatIE(formatData, context);
                formatData.EndIE();
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.Qualcomm.IeWcdmaIdleMeasConfigSubpacket ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.Qualcomm.IeWcdmaIdleMeasConfigSubpacket ie)
        {
            return @"Wcdma IdleMeas Configuration";
        }
    }
}
