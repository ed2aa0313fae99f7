namespace NORRIRA.Decoder.Text.Pelrebex
{
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework.Text;

    // The formatters of the information elements that 198 decodes and this part's formatters call, which stood nowhere.
    // Written as the generated ones beside them (IeT_TSC, IeT_HOPPING_RF, IeT_MA_FIELD): a one-value element shows its
    // value, a structure its fields, a list its items; the names are the elements' own.

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeT_RXLEV
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Pelrebex.IeT_RXLEV ie, FormatData formatData, TextDecoderContext context)
        {
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.Pelrebex.IeT_RXLEV ie)
        {
            return string.Format("{0}", ie.rxlev);
        }

        public static string GetName(this NORRIRA.Decoder.Messages.Pelrebex.IeT_RXLEV ie)
        {
            return "RXLEV";
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeT_RXQUAL
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Pelrebex.IeT_RXQUAL ie, FormatData formatData, TextDecoderContext context)
        {
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.Pelrebex.IeT_RXQUAL ie)
        {
            return string.Format("{0}", ie.rxQual);
        }

        public static string GetName(this NORRIRA.Decoder.Messages.Pelrebex.IeT_RXQUAL ie)
        {
            return "RXQUAL";
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeT_TXPWR
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Pelrebex.IeT_TXPWR ie, FormatData formatData, TextDecoderContext context)
        {
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.Pelrebex.IeT_TXPWR ie)
        {
            return string.Format("{0}", ie.txPower);
        }

        public static string GetName(this NORRIRA.Decoder.Messages.Pelrebex.IeT_TXPWR ie)
        {
            return "TXPWR";
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeT_TIMING_ADVANCE
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Pelrebex.IeT_TIMING_ADVANCE ie, FormatData formatData, TextDecoderContext context)
        {
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.Pelrebex.IeT_TIMING_ADVANCE ie)
        {
            return string.Format("{0}", ie.timingAdvance);
        }

        public static string GetName(this NORRIRA.Decoder.Messages.Pelrebex.IeT_TIMING_ADVANCE ie)
        {
            return "TIMING_ADVANCE";
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeT_RADIO_LINK_TIMEOUT
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Pelrebex.IeT_RADIO_LINK_TIMEOUT ie, FormatData formatData, TextDecoderContext context)
        {
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.Pelrebex.IeT_RADIO_LINK_TIMEOUT ie)
        {
            return string.Format("{0}", ie.radioLinkTimeout);
        }

        public static string GetName(this NORRIRA.Decoder.Messages.Pelrebex.IeT_RADIO_LINK_TIMEOUT ie)
        {
            return "RADIO_LINK_TIMEOUT";
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeT_MULTIBAND_REPORT
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Pelrebex.IeT_MULTIBAND_REPORT ie, FormatData formatData, TextDecoderContext context)
        {
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.Pelrebex.IeT_MULTIBAND_REPORT ie)
        {
            return string.Format("{0}", ie.multiBandReport);
        }

        public static string GetName(this NORRIRA.Decoder.Messages.Pelrebex.IeT_MULTIBAND_REPORT ie)
        {
            return "MULTIBAND_REPORT";
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeT_AMR_HYST
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Pelrebex.IeT_AMR_HYST ie, FormatData formatData, TextDecoderContext context)
        {
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.Pelrebex.IeT_AMR_HYST ie)
        {
            return string.Format("{0}", ie.hysteresis);
        }

        public static string GetName(this NORRIRA.Decoder.Messages.Pelrebex.IeT_AMR_HYST ie)
        {
            return "AMR_HYST";
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeT_AMR_THR
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Pelrebex.IeT_AMR_THR ie, FormatData formatData, TextDecoderContext context)
        {
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.Pelrebex.IeT_AMR_THR ie)
        {
            return string.Format("{0}", ie.threshold);
        }

        public static string GetName(this NORRIRA.Decoder.Messages.Pelrebex.IeT_AMR_THR ie)
        {
            return "AMR_THR";
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeT_GSM_TIME_DIFF
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Pelrebex.IeT_GSM_TIME_DIFF ie, FormatData formatData, TextDecoderContext context)
        {
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.Pelrebex.IeT_GSM_TIME_DIFF ie)
        {
            return string.Format("{0}", ie.time_diff);
        }

        public static string GetName(this NORRIRA.Decoder.Messages.Pelrebex.IeT_GSM_TIME_DIFF ie)
        {
            return "GSM_TIME_DIFF";
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeMnc
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Pelrebex.IeMnc ie, FormatData formatData, TextDecoderContext context)
        {
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.Pelrebex.IeMnc ie)
        {
            return string.Format("{0}{1}{2}", ie.digit1, ie.digit2, ie.digit3);
        }

        public static string GetName(this NORRIRA.Decoder.Messages.Pelrebex.IeMnc ie)
        {
            return "MNC";
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeT_CIPHER_PARAMS
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Pelrebex.IeT_CIPHER_PARAMS ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("cipheringOn", ie.cipheringOn);
            formatData.AddField("cipherAlgorithm", ie.cipherAlgorithm);
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.Pelrebex.IeT_CIPHER_PARAMS ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.Pelrebex.IeT_CIPHER_PARAMS ie)
        {
            return "CIPHER_PARAMS";
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeT_CIPH_INFO_ARRAY
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Pelrebex.IeT_CIPH_INFO_ARRAY ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.CiphInfo != null)
            {
                formatData.BeginArray("CiphInfo", string.Empty);
                foreach (var listItem in ie.CiphInfo)
                {
                    formatData.BeginArrayItem(string.Empty);
                    formatData.AddField("CiphInfo", listItem);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.Pelrebex.IeT_CIPH_INFO_ARRAY ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.Pelrebex.IeT_CIPH_INFO_ARRAY ie)
        {
            return "CIPH_INFO_ARRAY";
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeT_MULTI_SLOT_CFG
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Pelrebex.IeT_MULTI_SLOT_CFG ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.MultiSlotConfig != null)
            {
                formatData.BeginArray("MultiSlotConfig", string.Empty);
                foreach (var listItem in ie.MultiSlotConfig)
                {
                    formatData.BeginArrayItem(string.Empty);
                    formatData.BeginIE(IeT_SLOT_DESC.GetName(listItem), IeT_SLOT_DESC.GetValueText(listItem));
                    IeT_SLOT_DESC.FormatIE(listItem, formatData, context);
                    formatData.EndIE();
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.Pelrebex.IeT_MULTI_SLOT_CFG ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.Pelrebex.IeT_MULTI_SLOT_CFG ie)
        {
            return "MULTI_SLOT_CFG";
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeT_NAS_SYS_INFO_ARR
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Pelrebex.IeT_NAS_SYS_INFO_ARR ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.data != null)
            {
                formatData.BeginArray("data", string.Empty);
                foreach (var listItem in ie.data)
                {
                    formatData.BeginArrayItem(string.Empty);
                    formatData.AddField("data", listItem);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.Pelrebex.IeT_NAS_SYS_INFO_ARR ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.Pelrebex.IeT_NAS_SYS_INFO_ARR ie)
        {
            return "NAS_SYS_INFO_ARR";
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeT_CHANNEL_DESCRIPTION
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Pelrebex.IeT_CHANNEL_DESCRIPTION ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.BeginIE(IeT_CHN_SEL.GetName(ie.channelSelect), IeT_CHN_SEL.GetValueText(ie.channelSelect));
            IeT_CHN_SEL.FormatIE(ie.channelSelect, formatData, context);
            formatData.EndIE();
            formatData.BeginIE(IeT_DED_CHANNEL_TYPE.GetName(ie.channelType), IeT_DED_CHANNEL_TYPE.GetValueText(ie.channelType));
            IeT_DED_CHANNEL_TYPE.FormatIE(ie.channelType, formatData, context);
            formatData.EndIE();
            formatData.AddField("subChannel", ie.subChannel);
            formatData.BeginIE(IeT_TIMESLOT_NUMBER.GetName(ie.timeslot), IeT_TIMESLOT_NUMBER.GetValueText(ie.timeslot));
            IeT_TIMESLOT_NUMBER.FormatIE(ie.timeslot, formatData, context);
            formatData.EndIE();
            formatData.BeginIE(IeT_TSC.GetName(ie.tsc), IeT_TSC.GetValueText(ie.tsc));
            IeT_TSC.FormatIE(ie.tsc, formatData, context);
            formatData.EndIE();
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.Pelrebex.IeT_CHANNEL_DESCRIPTION ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.Pelrebex.IeT_CHANNEL_DESCRIPTION ie)
        {
            return "CHANNEL_DESCRIPTION";
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeT_MOBILE_ALLOCATION
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Pelrebex.IeT_MOBILE_ALLOCATION ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("rfChannelCount", ie.rfChannelCount);
            formatData.BeginIE(IeT_MA_FIELD.GetName(ie.rfChannelNumber), IeT_MA_FIELD.GetValueText(ie.rfChannelNumber));
            IeT_MA_FIELD.FormatIE(ie.rfChannelNumber, formatData, context);
            formatData.EndIE();
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.Pelrebex.IeT_MOBILE_ALLOCATION ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.Pelrebex.IeT_MOBILE_ALLOCATION ie)
        {
            return "MOBILE_ALLOCATION";
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeT_STARTING_TIME
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Pelrebex.IeT_STARTING_TIME ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("startingTimePresent", ie.startingTimePresent);
            formatData.BeginIE(IeT_SHORT_FRAME_NUMBER.GetName(ie.shortFrameNumber), IeT_SHORT_FRAME_NUMBER.GetValueText(ie.shortFrameNumber));
            IeT_SHORT_FRAME_NUMBER.FormatIE(ie.shortFrameNumber, formatData, context);
            formatData.EndIE();
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.Pelrebex.IeT_STARTING_TIME ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.Pelrebex.IeT_STARTING_TIME ie)
        {
            return "STARTING_TIME";
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeT_FDD_MEAS_PER_FREQ
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Pelrebex.IeT_FDD_MEAS_PER_FREQ ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("Index", ie.Index);
            formatData.BeginIE(IeT_UARFCN.GetName(ie.dlUarfcn), IeT_UARFCN.GetValueText(ie.dlUarfcn));
            IeT_UARFCN.FormatIE(ie.dlUarfcn, formatData, context);
            formatData.EndIE();
            formatData.BeginIE(IeT_UTRAN_RSSI_LEV.GetName(ie.rssi), IeT_UTRAN_RSSI_LEV.GetValueText(ie.rssi));
            IeT_UTRAN_RSSI_LEV.FormatIE(ie.rssi, formatData, context);
            formatData.EndIE();
            formatData.AddField("length", ie.length);
            formatData.BeginIE(IeT_FDD_MEAS_FIELD.GetName(ie.measFddCells), IeT_FDD_MEAS_FIELD.GetValueText(ie.measFddCells));
            IeT_FDD_MEAS_FIELD.FormatIE(ie.measFddCells, formatData, context);
            formatData.EndIE();
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.Pelrebex.IeT_FDD_MEAS_PER_FREQ ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.Pelrebex.IeT_FDD_MEAS_PER_FREQ ie)
        {
            return "FDD_MEAS_PER_FREQ";
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeT_CELL_MEAS
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Pelrebex.IeT_CELL_MEAS ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.BeginIE(IeT_RADIO_FREQ_NO.GetName(ie.bcch_freq), IeT_RADIO_FREQ_NO.GetValueText(ie.bcch_freq));
            IeT_RADIO_FREQ_NO.FormatIE(ie.bcch_freq, formatData, context);
            formatData.EndIE();
            formatData.BeginIE(IeT_BSIC.GetName(ie.bsic), IeT_BSIC.GetValueText(ie.bsic));
            IeT_BSIC.FormatIE(ie.bsic, formatData, context);
            formatData.EndIE();
            formatData.BeginIE(IeT_RXLEV.GetName(ie.rxlev), IeT_RXLEV.GetValueText(ie.rxlev));
            IeT_RXLEV.FormatIE(ie.rxlev, formatData, context);
            formatData.EndIE();
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.Pelrebex.IeT_CELL_MEAS ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.Pelrebex.IeT_CELL_MEAS ie)
        {
            return "CELL_MEAS";
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeDtmDmLeadOut
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Pelrebex.IeDtmDmLeadOut ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("SenderProcessId", ie.SenderProcessId);
            formatData.AddField("SenderInstance", ie.SenderInstance);
            formatData.AddField("ReceiverProcessId", ie.ReceiverProcessId);
            formatData.AddField("ReceiverInstance", ie.ReceiverInstance);
            formatData.AddField("ReceiverProcessStateId", ie.ReceiverProcessStateId);
            formatData.AddField("SignalId", ie.SignalId);
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.Pelrebex.IeDtmDmLeadOut ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.Pelrebex.IeDtmDmLeadOut ie)
        {
            return "IeDtmDmLeadOut";
        }
    }
}
