#pragma warning disable 1591
namespace NORRIRA.Decoder.Text.Tup
{
    using System;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Messages.Tup;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeRLC_TupMeasurementReportFormat2
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Tup.IeRLC_TupMeasurementReportFormat2 ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            formatData.BeginIE("TxPower", NORRIRA.Decoder.Text.Tup.IeTupWcdmaSignalStrength.GetValueText(ie.TxPower));
            NORRIRA.Decoder.Text.Tup.IeTupWcdmaSignalStrength.FormatIE(ie.TxPower, formatData, context);
            formatData.EndIE();

            formatData.AddField("UarfcnDl", ie.UarfcnDl);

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

                    if (arrayElement.OptionalWCELL != null)
                    {
                        formatData.AddField("PrimaryScramblingCode", arrayElement.OptionalWCELL.PrimaryScramblingCode);

                        NORRIRA.Decoder.Text.Tup.IeTupWcdmaCellIdentity.FormatIE(arrayElement.OptionalWCELL.CellId, formatData, context);

                        formatData.BeginIE("CpichRscp", NORRIRA.Decoder.Text.Tup.IeTupWcdmaSignalStrength.GetValueText(arrayElement.OptionalWCELL.CpichRscp));
                        NORRIRA.Decoder.Text.Tup.IeTupWcdmaSignalStrength.FormatIE(arrayElement.OptionalWCELL.CpichRscp, formatData, context);
                        formatData.EndIE();

                        formatData.BeginIE("CpichEcNo", NORRIRA.Decoder.Text.Tup.IeTupWcdmaSignalLevelDiff.GetValueText(arrayElement.OptionalWCELL.CpichEcNo));
                        NORRIRA.Decoder.Text.Tup.IeTupWcdmaSignalLevelDiff.FormatIE(arrayElement.OptionalWCELL.CpichEcNo, formatData, context);
                        formatData.EndIE();

                        // --- Switch
                        string switchValue_4 = string.Empty;
                        if (arrayElement.OptionalWCELL.PathLoss == 255)
                        {
                            switchValue_4 = "Value 255: Not available";
                        }
                        else if (arrayElement.OptionalWCELL.PathLoss >= 30 && arrayElement.OptionalWCELL.PathLoss <= 165)
                        {
                            switchValue_4 = string.Format("Value {0}: {0} dB", arrayElement.OptionalWCELL.PathLoss);
                        }
                        else
                        {
                            switchValue_4 = string.Format("Value {0}: Out of Range", arrayElement.OptionalWCELL.PathLoss);
                        }

                        formatData.AddField("PathLoss", switchValue_4);
                    }

                    if (arrayElement.OptionalGCELL != null)
                    {
                        formatData.BeginIE(NORRIRA.Decoder.Text.Tup.IeTupChannelNumber.GetName(arrayElement.OptionalGCELL.GsmArfcn), NORRIRA.Decoder.Text.Tup.IeTupChannelNumber.GetValueText(arrayElement.OptionalGCELL.GsmArfcn));
                        NORRIRA.Decoder.Text.Tup.IeTupChannelNumber.FormatIE(arrayElement.OptionalGCELL.GsmArfcn, formatData, context);
                        formatData.EndIE();

                        formatData.BeginIE(NORRIRA.Decoder.Text.Tup.IeTupGsmBsic_8bit.GetName(arrayElement.OptionalGCELL.GsmBsic), NORRIRA.Decoder.Text.Tup.IeTupGsmBsic_8bit.GetValueText(arrayElement.OptionalGCELL.GsmBsic));
                        NORRIRA.Decoder.Text.Tup.IeTupGsmBsic_8bit.FormatIE(arrayElement.OptionalGCELL.GsmBsic, formatData, context);
                        formatData.EndIE();

                        formatData.BeginIE(NORRIRA.Decoder.Text.Tup.IeTupWcdmaSignalStrength.GetName(arrayElement.OptionalGCELL.GsmSignalStrength), NORRIRA.Decoder.Text.Tup.IeTupWcdmaSignalStrength.GetValueText(arrayElement.OptionalGCELL.GsmSignalStrength));
                        NORRIRA.Decoder.Text.Tup.IeTupWcdmaSignalStrength.FormatIE(arrayElement.OptionalGCELL.GsmSignalStrength, formatData, context);
                        formatData.EndIE();
                    }

                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.Tup.IeRLC_TupMeasurementReportFormat2 ie)
        {
            string valueText = string.Empty;
            return valueText;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.Tup.IeRLC_TupMeasurementReportFormat2 ie)
        {
            return "MeasurementReportFormat 2";
        }
    }
}
#pragma warning restore 1591
