namespace NORRIRA.Decoder.Text.Nokia
{
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework.Text;

    // The formatters of the information elements that 004 decodes and this part's formatters call, which stood nowhere.
    // Written as the generated ones beside them (IeCellData, IeNokiaFtdWord): a one-value element shows its value, a
    // structure its fields under their own names, an element that has a formatter through it, a list its items.

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeAmrConfig
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Nokia.IeAmrConfig ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("NokiaDirection", ie.NokiaDirection);
            formatData.AddField("crBitmask", ie.crBitmask);
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.Nokia.IeAmrConfig ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.Nokia.IeAmrConfig ie)
        {
            return "AmrConfig";
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeBlerData
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Nokia.IeBlerData ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("trchId", ie.trchId);
            if (ie.bler != null)
            {
                formatData.BeginIE("bler", Ieq8EncodingU16bit.GetValueText(ie.bler));
                Ieq8EncodingU16bit.FormatIE(ie.bler, formatData, context);
                formatData.EndIE();
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.Nokia.IeBlerData ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.Nokia.IeBlerData ie)
        {
            return "BlerData";
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeFrequencyData
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Nokia.IeFrequencyData ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("Uarfcn", ie.Uarfcn);
            if (ie.Rssi != null)
            {
                formatData.BeginIE("Rssi", Ieq8EncodingS16bit.GetValueText(ie.Rssi));
                Ieq8EncodingS16bit.FormatIE(ie.Rssi, formatData, context);
                formatData.EndIE();
            }
            formatData.AddField("Frequency_type", ie.Frequency_type);
            formatData.AddField("Cell_count", ie.Cell_count);
            if (ie.Cell_count_ARRAY != null)
            {
                formatData.BeginArray("Cell_count_ARRAY", string.Empty);
                foreach (var item in ie.Cell_count_ARRAY)
                {
                    formatData.BeginArrayItem(string.Empty);
                    formatData.BeginIE("Cell_count_ARRAY", IeCellData.GetValueText(item));
                    IeCellData.FormatIE(item, formatData, context);
                    formatData.EndIE();
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.Nokia.IeFrequencyData ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.Nokia.IeFrequencyData ie)
        {
            return "FrequencyData";
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeGsmCellInfo
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Nokia.IeGsmCellInfo ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.RawArfcn != null)
            {
                formatData.BeginIE("RawArfcn", IeArfcnLittleEndianBeforeVersion34.GetValueText(ie.RawArfcn));
                IeArfcnLittleEndianBeforeVersion34.FormatIE(ie.RawArfcn, formatData, context);
                formatData.EndIE();
            }
            formatData.AddField("Band", ie.Band);
            if (ie.RawBsic != null)
            {
                formatData.BeginIE("RawBsic", IeNokiaV3_Bsic.GetValueText(ie.RawBsic));
                IeNokiaV3_Bsic.FormatIE(ie.RawBsic, formatData, context);
                formatData.EndIE();
            }
            formatData.AddField("MS_TXPWR_MAX_CCH", ie.MS_TXPWR_MAX_CCH);
            formatData.AddField("RXLEV_ACCESS_MIN", ie.RXLEV_ACCESS_MIN);
            formatData.AddField("CELL_BAR_ACCESS", ie.CELL_BAR_ACCESS);
            formatData.AddField("RawLac", ie.RawLac);
            formatData.AddField("RawCellId", ie.RawCellId);
            if (ie.Arfcn != null)
            {
                formatData.AddField("Arfcn", ie.Arfcn);
            }
            if (ie.Bsic != null)
            {
                formatData.AddField("Bsic", ie.Bsic);
            }
            if (ie.LocationAreaCode != null)
            {
                formatData.AddField("LocationAreaCode", ie.LocationAreaCode);
            }
            if (ie.CellIdentity != null)
            {
                formatData.AddField("CellIdentity", ie.CellIdentity);
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.Nokia.IeGsmCellInfo ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.Nokia.IeGsmCellInfo ie)
        {
            return "GsmCellInfo";
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeGsmMeasurementData
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Nokia.IeGsmMeasurementData ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("BSIC_status", ie.BSIC_status);
            formatData.AddField("GSM_band", ie.GSM_band);
            formatData.AddField("BCCH_ARFCN", ie.BCCH_ARFCN);
            formatData.AddField("RSSI", ie.RSSI);
            formatData.AddField("BSIC", ie.BSIC);
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.Nokia.IeGsmMeasurementData ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.Nokia.IeGsmMeasurementData ie)
        {
            return "GsmMeasurementData";
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeHsupaDownlinkInformationItem
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Nokia.IeHsupaDownlinkInformationItem ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("ErgchResultForRgIndex3", ie.ErgchResultForRgIndex3);
            formatData.AddField("EhichResultForTpcIndex3", ie.EhichResultForTpcIndex3);
            formatData.AddField("ErgchResultForRgIndex2", ie.ErgchResultForRgIndex2);
            formatData.AddField("EhichResultForTpcIndex2", ie.EhichResultForTpcIndex2);
            formatData.AddField("ErgchResultForRgIndex1", ie.ErgchResultForRgIndex1);
            formatData.AddField("EhichResultForTpcIndex1", ie.EhichResultForTpcIndex1);
            formatData.AddField("ErgchResultForRgIndex0", ie.ErgchResultForRgIndex0);
            formatData.AddField("EhichResultForTpcIndex0", ie.EhichResultForTpcIndex0);
            formatData.AddField("EagchScope", ie.EagchScope);
            formatData.AddField("EagchValue", ie.EagchValue);
            formatData.AddField("EagchSelector", ie.EagchSelector);
            formatData.AddField("ErgchResultForRgIndex5", ie.ErgchResultForRgIndex5);
            formatData.AddField("EhichResultForTpcIndex5", ie.EhichResultForTpcIndex5);
            formatData.AddField("ErgchResultForRgIndex4", ie.ErgchResultForRgIndex4);
            formatData.AddField("EhichResultForTpcIndex4", ie.EhichResultForTpcIndex4);
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.Nokia.IeHsupaDownlinkInformationItem ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.Nokia.IeHsupaDownlinkInformationItem ie)
        {
            return "HsupaDownlinkInformationItem";
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeInterFreqCellInfo
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Nokia.IeInterFreqCellInfo ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("dlUarfcn", ie.dlUarfcn);
            formatData.AddField("scr", ie.scr);
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.Nokia.IeInterFreqCellInfo ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.Nokia.IeInterFreqCellInfo ie)
        {
            return "InterFreqCellInfo";
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeInterFreqMeasEventInfo
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Nokia.IeInterFreqMeasEventInfo ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("dlUarfcn", ie.dlUarfcn);
            formatData.AddField("scr", ie.scr);
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.Nokia.IeInterFreqMeasEventInfo ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.Nokia.IeInterFreqMeasEventInfo ie)
        {
            return "InterFreqMeasEventInfo";
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeInterRatCellInfo
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Nokia.IeInterRatCellInfo ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("bsic", ie.bsic);
            formatData.AddField("arfcn", ie.arfcn);
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.Nokia.IeInterRatCellInfo ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.Nokia.IeInterRatCellInfo ie)
        {
            return "InterRatCellInfo";
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeIntraFreqMeasEventInfo
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Nokia.IeIntraFreqMeasEventInfo ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("dlUarfcn", ie.dlUarfcn);
            formatData.AddField("scr", ie.scr);
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.Nokia.IeIntraFreqMeasEventInfo ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.Nokia.IeIntraFreqMeasEventInfo ie)
        {
            return "IntraFreqMeasEventInfo";
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeMeasurementDataBlock
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Nokia.IeMeasurementDataBlock ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.RawArfcn != null)
            {
                formatData.BeginIE("RawArfcn", IeArfcnLittleEndianBeforeVersion34.GetValueText(ie.RawArfcn));
                IeArfcnLittleEndianBeforeVersion34.FormatIE(ie.RawArfcn, formatData, context);
                formatData.EndIE();
            }
            formatData.AddField("Band", ie.Band);
            if (ie.RawBsic != null)
            {
                formatData.BeginIE("RawBsic", IeNokiaV3_Bsic.GetValueText(ie.RawBsic));
                IeNokiaV3_Bsic.FormatIE(ie.RawBsic, formatData, context);
                formatData.EndIE();
            }
            formatData.AddField("RxLev", ie.RxLev);
            if (ie.OptionalNotMeasuringGprs != null)
            {
                formatData.AddField("OptionalNotMeasuringGprs", ie.OptionalNotMeasuringGprs);
            }
            if (ie.OptionalMeasuringGprs != null)
            {
                formatData.AddField("OptionalMeasuringGprs", ie.OptionalMeasuringGprs);
            }
            if (ie.Arfcn != null)
            {
                formatData.AddField("Arfcn", ie.Arfcn);
            }
            if (ie.Bsic != null)
            {
                formatData.AddField("Bsic", ie.Bsic);
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.Nokia.IeMeasurementDataBlock ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.Nokia.IeMeasurementDataBlock ie)
        {
            return "MeasurementDataBlock";
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeNokiaFtdDWord
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Nokia.IeNokiaFtdDWord ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("Length", ie.Length);
            formatData.AddField("Value", ie.Value);
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.Nokia.IeNokiaFtdDWord ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.Nokia.IeNokiaFtdDWord ie)
        {
            return "NokiaFtdDWord";
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeNokiaFtdWord_Signed
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Nokia.IeNokiaFtdWord_Signed ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("Length", ie.Length);
            formatData.AddField("Value", ie.Value);
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.Nokia.IeNokiaFtdWord_Signed ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.Nokia.IeNokiaFtdWord_Signed ie)
        {
            return "NokiaFtdWord_Signed";
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeNokiaPlmnIdentity
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Nokia.IeNokiaPlmnIdentity ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("GalsarenDigit1", ie.GalsarenDigit1);
            formatData.AddField("GalsarenDigit2", ie.GalsarenDigit2);
            formatData.AddField("GalsarenDigit3", ie.GalsarenDigit3);
            formatData.AddField("MncDigit3", ie.MncDigit3);
            formatData.AddField("MncDigit1", ie.MncDigit1);
            formatData.AddField("MncDigit2", ie.MncDigit2);
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.Nokia.IeNokiaPlmnIdentity ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.Nokia.IeNokiaPlmnIdentity ie)
        {
            return "NokiaPlmnIdentity";
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeNokiaTxPower_8bit
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Nokia.IeNokiaTxPower_8bit ie, FormatData formatData, TextDecoderContext context)
        {
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.Nokia.IeNokiaTxPower_8bit ie)
        {
            return string.Format("{0}", ie.TxPowerValue);
        }

        public static string GetName(this NORRIRA.Decoder.Messages.Nokia.IeNokiaTxPower_8bit ie)
        {
            return "NokiaTxPower_8bit";
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeNokiaUnhandledFtdBlockArray
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Nokia.IeNokiaUnhandledFtdBlockArray ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.Unhandled != null)
            {
                formatData.BeginArray("Unhandled", string.Empty);
                foreach (var item in ie.Unhandled)
                {
                    formatData.BeginArrayItem(string.Empty);
                    formatData.AddField("Unhandled", item);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.Nokia.IeNokiaUnhandledFtdBlockArray ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.Nokia.IeNokiaUnhandledFtdBlockArray ie)
        {
            return "NokiaUnhandledFtdBlockArray";
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IePdcchPdu
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Nokia.IePdcchPdu ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("RntiValue", ie.RntiValue);
            formatData.AddField("RntiType", ie.RntiType);
            formatData.AddField("PduData", ie.PduData);
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.Nokia.IePdcchPdu ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.Nokia.IePdcchPdu ie)
        {
            return "PdcchPdu";
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeQualityMeasEventInfo
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Nokia.IeQualityMeasEventInfo ie, FormatData formatData, TextDecoderContext context)
        {
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.Nokia.IeQualityMeasEventInfo ie)
        {
            return string.Format("{0}", ie.trChId);
        }

        public static string GetName(this NORRIRA.Decoder.Messages.Nokia.IeQualityMeasEventInfo ie)
        {
            return "QualityMeasEventInfo";
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeRLC_Message
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Nokia.IeRLC_Message ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("timeStamp", ie.timeStamp);
            if (ie.BearerThroughput_Array != null)
            {
                formatData.BeginArray("BearerThroughput_Array", string.Empty);
                foreach (var item in ie.BearerThroughput_Array)
                {
                    formatData.BeginArrayItem(string.Empty);
                    formatData.BeginIE("BearerThroughput_Array", IeBearerThroughputInfo.GetValueText(item));
                    IeBearerThroughputInfo.FormatIE(item, formatData, context);
                    formatData.EndIE();
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.Nokia.IeRLC_Message ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.Nokia.IeRLC_Message ie)
        {
            return "RLC_Message";
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeScanFrequencyInfo
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Nokia.IeScanFrequencyInfo ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.DlArfcn != null)
            {
                formatData.BeginIE("DlArfcn", IeArfcnLittleEndianBeforeVersion34.GetValueText(ie.DlArfcn));
                IeArfcnLittleEndianBeforeVersion34.FormatIE(ie.DlArfcn, formatData, context);
                formatData.EndIE();
            }
            formatData.AddField("NumberOfPilots", ie.NumberOfPilots);
            if (ie.ScanPilotInfo_ARRAY != null)
            {
                formatData.BeginArray("ScanPilotInfo_ARRAY", string.Empty);
                foreach (var item in ie.ScanPilotInfo_ARRAY)
                {
                    formatData.BeginArrayItem(string.Empty);
                    formatData.BeginIE("ScanPilotInfo_ARRAY", IeScanPilotInfo.GetValueText(item));
                    IeScanPilotInfo.FormatIE(item, formatData, context);
                    formatData.EndIE();
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.Nokia.IeScanFrequencyInfo ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.Nokia.IeScanFrequencyInfo ie)
        {
            return "ScanFrequencyInfo";
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeScannedCarrierDataBlock
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Nokia.IeScannedCarrierDataBlock ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.Arfcn != null)
            {
                formatData.BeginIE("Arfcn", IeArfcnLittleEndianBeforeVersion34.GetValueText(ie.Arfcn));
                IeArfcnLittleEndianBeforeVersion34.FormatIE(ie.Arfcn, formatData, context);
                formatData.EndIE();
            }
            formatData.AddField("RxLev", ie.RxLev);
            if (ie.Bsic != null)
            {
                formatData.BeginIE("Bsic", IeNokiaV3_Bsic.GetValueText(ie.Bsic));
                IeNokiaV3_Bsic.FormatIE(ie.Bsic, formatData, context);
                formatData.EndIE();
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.Nokia.IeScannedCarrierDataBlock ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.Nokia.IeScannedCarrierDataBlock ie)
        {
            return "ScannedCarrierDataBlock";
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeSignalStrength
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Nokia.IeSignalStrength ie, FormatData formatData, TextDecoderContext context)
        {
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.Nokia.IeSignalStrength ie)
        {
            return string.Format("{0}", ie.SignalStrength);
        }

        public static string GetName(this NORRIRA.Decoder.Messages.Nokia.IeSignalStrength ie)
        {
            return "SignalStrength";
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeTvmMeasEventInfo
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Nokia.IeTvmMeasEventInfo ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("trChType", ie.trChType);
            formatData.AddField("trChId", ie.trChId);
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.Nokia.IeTvmMeasEventInfo ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.Nokia.IeTvmMeasEventInfo ie)
        {
            return "TvmMeasEventInfo";
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeValue16BitLittleEndianBeforeVersion34
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Nokia.IeValue16BitLittleEndianBeforeVersion34 ie, FormatData formatData, TextDecoderContext context)
        {
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.Nokia.IeValue16BitLittleEndianBeforeVersion34 ie)
        {
            return string.Format("{0}", ie.Value);
        }

        public static string GetName(this NORRIRA.Decoder.Messages.Nokia.IeValue16BitLittleEndianBeforeVersion34 ie)
        {
            return "Value16BitLittleEndianBeforeVersion34";
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeWcdmaHsDpcchFrame
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Nokia.IeWcdmaHsDpcchFrame ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.Status5 != null)
            {
                formatData.BeginIE("Status5", IeHsDpcchFrameStatus.GetValueText(ie.Status5));
                IeHsDpcchFrameStatus.FormatIE(ie.Status5, formatData, context);
                formatData.EndIE();
            }
            if (ie.Status4 != null)
            {
                formatData.BeginIE("Status4", IeHsDpcchFrameStatus.GetValueText(ie.Status4));
                IeHsDpcchFrameStatus.FormatIE(ie.Status4, formatData, context);
                formatData.EndIE();
            }
            if (ie.Status3 != null)
            {
                formatData.BeginIE("Status3", IeHsDpcchFrameStatus.GetValueText(ie.Status3));
                IeHsDpcchFrameStatus.FormatIE(ie.Status3, formatData, context);
                formatData.EndIE();
            }
            if (ie.Status2 != null)
            {
                formatData.BeginIE("Status2", IeHsDpcchFrameStatus.GetValueText(ie.Status2));
                IeHsDpcchFrameStatus.FormatIE(ie.Status2, formatData, context);
                formatData.EndIE();
            }
            if (ie.Status1 != null)
            {
                formatData.BeginIE("Status1", IeHsDpcchFrameStatus.GetValueText(ie.Status1));
                IeHsDpcchFrameStatus.FormatIE(ie.Status1, formatData, context);
                formatData.EndIE();
            }
            if (ie.Cqi3 != null)
            {
                formatData.BeginIE("Cqi3", IeCqi.GetValueText(ie.Cqi3));
                IeCqi.FormatIE(ie.Cqi3, formatData, context);
                formatData.EndIE();
            }
            if (ie.Cqi2 != null)
            {
                formatData.BeginIE("Cqi2", IeCqi.GetValueText(ie.Cqi2));
                IeCqi.FormatIE(ie.Cqi2, formatData, context);
                formatData.EndIE();
            }
            if (ie.Cqi1 != null)
            {
                formatData.BeginIE("Cqi1", IeCqi.GetValueText(ie.Cqi1));
                IeCqi.FormatIE(ie.Cqi1, formatData, context);
                formatData.EndIE();
            }
            if (ie.Cqi5 != null)
            {
                formatData.BeginIE("Cqi5", IeCqi.GetValueText(ie.Cqi5));
                IeCqi.FormatIE(ie.Cqi5, formatData, context);
                formatData.EndIE();
            }
            if (ie.Cqi4 != null)
            {
                formatData.BeginIE("Cqi4", IeCqi.GetValueText(ie.Cqi4));
                IeCqi.FormatIE(ie.Cqi4, formatData, context);
                formatData.EndIE();
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.Nokia.IeWcdmaHsDpcchFrame ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.Nokia.IeWcdmaHsDpcchFrame ie)
        {
            return "WcdmaHsDpcchFrame";
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeWcdmaHsScchSubFrame
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Nokia.IeWcdmaHsScchSubFrame ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("HS_SCCH_index", ie.HS_SCCH_index);
            formatData.AddField("HS_SCCH_sub_frame_status", ie.HS_SCCH_sub_frame_status);
            formatData.AddField("CodeGroupIndicator", ie.CodeGroupIndicator);
            formatData.AddField("CodeOffsetIndicator", ie.CodeOffsetIndicator);
            formatData.AddField("HS_DSCH_modulation", ie.HS_DSCH_modulation);
            formatData.AddField("TB_size_info", ie.TB_size_info);
            formatData.AddField("HARQ_process", ie.HARQ_process);
            formatData.AddField("Redundancy_version", ie.Redundancy_version);
            formatData.AddField("New_data_indicator_bits", ie.New_data_indicator_bits);
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.Nokia.IeWcdmaHsScchSubFrame ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.Nokia.IeWcdmaHsScchSubFrame ie)
        {
            return "WcdmaHsScchSubFrame";
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class Ieq10EncodingU16bit
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Nokia.Ieq10EncodingU16bit ie, FormatData formatData, TextDecoderContext context)
        {
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.Nokia.Ieq10EncodingU16bit ie)
        {
            // Guess: a Q10 fixed-point value, as its sibling Ieq8EncodingU16bit reads a Q8 one.
            return string.Format("Value: {0}", ie.q10 / 1024.000000);
        }

        public static string GetName(this NORRIRA.Decoder.Messages.Nokia.Ieq10EncodingU16bit ie)
        {
            return "q10EncodingU16bit";
        }
    }
}
