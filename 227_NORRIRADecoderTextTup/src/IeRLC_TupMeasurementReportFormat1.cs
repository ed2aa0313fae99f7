#pragma warning disable 1591
namespace NORRIRA.Decoder.Text.Tup
{
    using System;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Messages.Tup;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeRLC_TupMeasurementReportFormat1
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Tup.IeRLC_TupMeasurementReportFormat1 ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            formatData.BeginIE("UtraCarrierRssi", NORRIRA.Decoder.Text.Tup.IeTupWcdmaSignalStrength.GetValueText(ie.UtraCarrierRssi));
            NORRIRA.Decoder.Text.Tup.IeTupWcdmaSignalStrength.FormatIE(ie.UtraCarrierRssi, formatData, context);
            formatData.EndIE();

            // --- Array - CellArray
            if (ie.CellArray != null)
            {
                string o = string.Empty;

                formatData.BeginArray("CellArray", string.Empty);
                foreach (var arrayElement in ie.CellArray)
                {
                    formatData.BeginArrayItem(o);

                    formatData.AddField("CellType", string.Format("{0}: {1}", arrayElement.CellType, NORRIRA.Decoder.Text.Tup.Tables.CellTypeTable.Lookup(arrayElement.CellType)));

                    formatData.AddField("PrimaryScramblingCode", arrayElement.PrimaryScramblingCode);

                    formatData.AddField("UarfcnDl", arrayElement.UarfcnDl);

                    NORRIRA.Decoder.Text.Tup.IeTupWcdmaCellIdentity.FormatIE(arrayElement.CellId, formatData, context);

                    formatData.BeginIE("CpichRscp", NORRIRA.Decoder.Text.Tup.IeTupWcdmaSignalStrength.GetValueText(arrayElement.CpichRscp));
                    NORRIRA.Decoder.Text.Tup.IeTupWcdmaSignalStrength.FormatIE(arrayElement.CpichRscp, formatData, context);
                    formatData.EndIE();

                    formatData.BeginIE("CpichEcNo", NORRIRA.Decoder.Text.Tup.IeTupWcdmaSignalStrength.GetValueText(arrayElement.CpichEcNo));
                    NORRIRA.Decoder.Text.Tup.IeTupWcdmaSignalStrength.FormatIE(arrayElement.CpichEcNo, formatData, context);
                    formatData.EndIE();

                    // --- Switch
                    string switchValue_3 = string.Empty;
                    if (arrayElement.PathLoss == 255)
                    {
                        switchValue_3 = "Value 255: Not available";
                    }
                    else if (arrayElement.PathLoss >= 30 && arrayElement.PathLoss <= 165)
                    {
                        switchValue_3 = string.Format("Value {0}: {0} dB", arrayElement.PathLoss);
                    }
                    else
                    {
                        switchValue_3 = string.Format("Value {0}: Out of Range", arrayElement.PathLoss);
                    }

                    formatData.AddField("PathLoss", switchValue_3);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.Tup.IeRLC_TupMeasurementReportFormat1 ie)
        {
            string valueText = string.Empty;
            return valueText;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.Tup.IeRLC_TupMeasurementReportFormat1 ie)
        {
            return "MeasurementReportFormat 1";
        }
    }
}
#pragma warning restore 1591
