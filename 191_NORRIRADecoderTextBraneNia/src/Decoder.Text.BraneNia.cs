#define CODE_ANALYSIS

namespace NORRIRA.Decoder.Text.BraneNia
{
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics.CodeAnalysis;
    using System.Reflection;
    using System.Text;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.IdentityRepository;
    using T = NORRIRA.Decoder.Framework.Text.TextUtility;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [MessageAttribute((MessageIdentity)0x51A0)]
    [DisplayName("Downlink TrCH Status")]
    public static class TvpPhyDownlinkTrchStatus
    {
        private static void FormatMessage(Messages.BraneNia.TvpPhyDownlinkTrchStatus message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo formatMessageMethod = TextUtility.GetFormatMessageMethod(Owned.QuotedString, Assembly.GetExecutingAssembly());
                if (formatMessageMethod != null)
                {
                    formatMessageMethod.Invoke(null, new object[] { message, formatData, context });
                }
                string name = string.Empty;
                if (message.TFCIList != null)
                {
                    formatData.BeginArray(Owned.QuotedString, string.Empty);
                    foreach (ushort num in message.TFCIList)
                    {
                        ushort nr = num;
                        name = string.Format(Owned.QuotedString, nr);
                        formatData.BeginArrayItem(name);
                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                }
            }
        }

        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool decodeOk = false;
            Messages.BraneNia.TvpPhyDownlinkTrchStatus status = message as Messages.BraneNia.TvpPhyDownlinkTrchStatus;
            if (status != null)
            {
                FormatMessage(status, formatData, context);
                decodeOk = true;
            }
            return decodeOk;
        }
    }


    [MessageAttribute((MessageIdentity)0x51B2)]
    [DisplayName("Combined SIR for Synch")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class TvpCombinedSirForSynch
    {
        private static void FormatMessage(Messages.BraneNia.TvpCombinedSirForSynch message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo formatMessageMethod = TextUtility.GetFormatMessageMethod(Owned.QuotedString, Assembly.GetExecutingAssembly());
                if (formatMessageMethod != null)
                {
                    formatMessageMethod.Invoke(null, new object[] { message, formatData, context });
                }
                formatData.AddField(Owned.QuotedString, string.Format(Owned.QuotedString, TvpTextUtility.CombinedSirForSynchValueToText(message.SIR_Value40msHigh.value_x1K)), new object[0]);
                formatData.AddField(Owned.QuotedString, string.Format(Owned.QuotedString, TvpTextUtility.CombinedSirForSynchValueToText(message.SIR_Value160msHigh.value_x1K)), new object[0]);
            }
        }

        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool decodeOk = false;
            Messages.BraneNia.TvpCombinedSirForSynch combinedSir = message as Messages.BraneNia.TvpCombinedSirForSynch;
            if (combinedSir != null)
            {
                FormatMessage(combinedSir, formatData, context);
                decodeOk = true;
            }
            return decodeOk;
        }
    }


    [MessageAttribute((MessageIdentity)0x51BD)]
    [DisplayName("TPC per Cell")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class TvpTpcCellScNORRIRA
    {
        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool decodeOk = false;
            Messages.BraneNia.TvpTpcCellScNORRIRA cell = message as Messages.BraneNia.TvpTpcCellScNORRIRA;
            if (cell != null)
            {
                FormatMessage(cell, formatData, context);
                decodeOk = true;
            }
            return decodeOk;
        }

        [SuppressMessage("Microsoft.Usage", "CA1801", Justification="Some parameters are not used but the signature must be this way")]
        public static void FormatMessage(this Messages.BraneNia.TvpTpcCellScNORRIRA msg, FormatData formatData, TextDecoderContext context)
        {
            if (msg.TryDecodeMessage())
            {
                formatData.AddField(Owned.QuotedString, msg.NoOfSC);
                formatData.AddField(Owned.QuotedString, msg.NoOfValidTPC);
                formatData.BeginTable(null, Owned.QuotedString, new object[] { Owned.QuotedString, Owned.QuotedString });
                foreach (Messages.BraneNia.TvpTpcCellScNORRIRA.SCDataElement item in msg.SCData)
                {
                    object value = item.SC;
                    StringBuilder builder = new StringBuilder();
                    foreach (Messages.BraneNia.TvpTpcCellScNORRIRA.SCDataElement.TPCDataElement element2 in item.TPCData)
                    {
                        builder.Append(NORRIRA.Decoder.Framework.Text.TextUtility.FormatString(Owned.QuotedString, new object[] { Tables.TpvTPCTypeTable.Lookup(element2.value1) }));
                        builder.Append(NORRIRA.Decoder.Framework.Text.TextUtility.FormatString(Owned.QuotedString, new object[] { Tables.TpvTPCTypeTable.Lookup(element2.value2) }));
                        builder.Append(NORRIRA.Decoder.Framework.Text.TextUtility.FormatString(Owned.QuotedString, new object[] { Tables.TpvTPCTypeTable.Lookup(element2.value3) }));
                        builder.Append(NORRIRA.Decoder.Framework.Text.TextUtility.FormatString(Owned.QuotedString, new object[] { Tables.TpvTPCTypeTable.Lookup(element2.value4) }));
                        builder.Append(NORRIRA.Decoder.Framework.Text.TextUtility.FormatString(Owned.QuotedString, new object[] { Tables.TpvTPCTypeTable.Lookup(element2.value5) }));
                        builder.Append(NORRIRA.Decoder.Framework.Text.TextUtility.FormatString(Owned.QuotedString, new object[] { Tables.TpvTPCTypeTable.Lookup(element2.value6) }));
                        builder.Append(NORRIRA.Decoder.Framework.Text.TextUtility.FormatString(Owned.QuotedString, new object[] { Tables.TpvTPCTypeTable.Lookup(element2.value7) }));
                        builder.Append(NORRIRA.Decoder.Framework.Text.TextUtility.FormatString(Owned.QuotedString, new object[] { Tables.TpvTPCTypeTable.Lookup(element2.value8) }));
                    }
                    formatData.AddTableRow(new object[] { value, builder });
                }
                formatData.EndTable();
                formatData.AddComment(Owned.QuotedString);
            }
        }
    }


    [DisplayName("PRACH Report")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [MessageAttribute((MessageIdentity)0x51BC)]
    public static class TvpLidUplinkPrachNORRIRA
    {
        private static void FormatMessage(Messages.BraneNia.TvpLidUplinkPrachNORRIRA message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo formatMessageMethod = TextUtility.GetFormatMessageMethod(Owned.QuotedString, Assembly.GetExecutingAssembly());
                if (formatMessageMethod != null)
                {
                    formatMessageMethod.Invoke(null, new object[] { message, formatData, context });
                }
                if (message.Optionalpreamble != null)
                {
                    formatData.BeginIE(IeTvpPrachpPreamble.GetName(message.Optionalpreamble), IeTvpPrachpPreamble.GetValueText(message.Optionalpreamble));
                    IeTvpPrachpPreamble.FormatIE(message.Optionalpreamble, formatData, context);
                    formatData.EndIE();
                }
                if (message.OptionalaichTimeout != null)
                {
                    formatData.BeginIE(IeTvpPrachAICHTimeout.GetName(message.OptionalaichTimeout), IeTvpPrachAICHTimeout.GetValueText(message.OptionalaichTimeout));
                    IeTvpPrachAICHTimeout.FormatIE(message.OptionalaichTimeout, formatData, context);
                    formatData.EndIE();
                }
                if (message.OptionalaichReceived != null)
                {
                    formatData.BeginIE(IeTvpPrachAICHReceived.GetName(message.OptionalaichReceived), IeTvpPrachAICHReceived.GetValueText(message.OptionalaichReceived));
                    IeTvpPrachAICHReceived.FormatIE(message.OptionalaichReceived, formatData, context);
                    formatData.EndIE();
                }
                if (message.Optionalmsg != null)
                {
                    formatData.BeginIE(IeTvpPrachMessage.GetName(message.Optionalmsg), IeTvpPrachMessage.GetValueText(message.Optionalmsg));
                    IeTvpPrachMessage.FormatIE(message.Optionalmsg, formatData, context);
                    formatData.EndIE();
                }
            }
        }

        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool decodeOk = false;
            Messages.BraneNia.TvpLidUplinkPrachNORRIRA mess = message as Messages.BraneNia.TvpLidUplinkPrachNORRIRA;
            if (mess != null)
            {
                FormatMessage(mess, formatData, context);
                decodeOk = true;
            }
            return decodeOk;
        }
    }


    [MessageAttribute((MessageIdentity)0x51AC)]
    [DisplayName("Path Searcher")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class TvpPathSearcher
    {
        private static void FormatMessage(Messages.BraneNia.TvpPathSearcher message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo formatMessageMethod = TextUtility.GetFormatMessageMethod(Owned.QuotedString, Assembly.GetExecutingAssembly());
                if (formatMessageMethod != null)
                {
                    formatMessageMethod.Invoke(null, new object[] { message, formatData, context });
                }
                formatData.AddField(Owned.QuotedString, message.PrimaryScramblingCode);
                string name = string.Empty;
                if (message.DelayList != null)
                {
                    formatData.BeginArray(Owned.QuotedString, string.Empty);
                    foreach (Messages.BraneNia.TvpPathSearcher.DelayListElement element in message.DelayList)
                    {
                        formatData.BeginArrayItem(name);
                        formatData.AddField(Owned.QuotedString, element.SlotOffset);
                        formatData.AddField(Owned.QuotedString, element.QchipOffset);
                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                }
                formatData.BeginIE(IeMeas_Float.GetName(message.ecNo), IeMeas_Float.GetValueText(message.ecNo));
                IeMeas_Float.FormatIE(message.ecNo, formatData, context);
                formatData.EndIE();
                formatData.BeginIE(IeMeas_Float.GetName(message.RSSI), IeMeas_Float.GetValueText(message.RSSI));
                IeMeas_Float.FormatIE(message.RSSI, formatData, context);
                formatData.EndIE();
                formatData.BeginIE(IeMeas_Float.GetName(message.RSCP), IeMeas_Float.GetValueText(message.RSCP));
                IeMeas_Float.FormatIE(message.RSCP, formatData, context);
                formatData.EndIE();
                formatData.AddField(Owned.QuotedString, message.t_start_m);
                formatData.AddField(Owned.QuotedString, message.t_cog_norm_m_High);
                formatData.AddField(Owned.QuotedString, message.t_cog_norm_m_Low);
                if (message.OptionalOLDERTHENPB5 != null)
                {
                    formatData.BeginIE(IeMeas_Float.GetName(message.OptionalOLDERTHENPB5.sum_P_adj_m), IeMeas_Float.GetValueText(message.OptionalOLDERTHENPB5.sum_P_adj_m));
                    IeMeas_Float.FormatIE(message.OptionalOLDERTHENPB5.sum_P_adj_m, formatData, context);
                    formatData.EndIE();
                    formatData.AddField(Owned.QuotedString, message.OptionalOLDERTHENPB5.dt_cog_l_High);
                    formatData.AddField(Owned.QuotedString, message.OptionalOLDERTHENPB5.dt_cog_l_Low);
                    formatData.BeginIE(IeMeas_Float.GetName(message.OptionalOLDERTHENPB5.sum_P_adj_l), IeMeas_Float.GetValueText(message.OptionalOLDERTHENPB5.sum_P_adj_l));
                    IeMeas_Float.FormatIE(message.OptionalOLDERTHENPB5.sum_P_adj_l, formatData, context);
                    formatData.EndIE();
                    formatData.AddField(Owned.QuotedString, message.OptionalOLDERTHENPB5.dt_cog_r_High);
                    formatData.AddField(Owned.QuotedString, message.OptionalOLDERTHENPB5.dt_cog_r_Low);
                    formatData.BeginIE(IeMeas_Float.GetName(message.OptionalOLDERTHENPB5.sum_P_adj_r), IeMeas_Float.GetValueText(message.OptionalOLDERTHENPB5.sum_P_adj_r));
                    IeMeas_Float.FormatIE(message.OptionalOLDERTHENPB5.sum_P_adj_r, formatData, context);
                    formatData.EndIE();
                    formatData.AddField(Owned.QuotedString, message.OptionalOLDERTHENPB5.LogFlags);
                }
            }
        }

        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool decodeOk = false;
            Messages.BraneNia.TvpPathSearcher searcher = message as Messages.BraneNia.TvpPathSearcher;
            if (searcher != null)
            {
                FormatMessage(searcher, formatData, context);
                decodeOk = true;
            }
            return decodeOk;
        }
    }




    [DisplayName("Power Control")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)"), MessageAttribute((MessageIdentity)0x51A3)]
    public static class TvpPowerControl
    {
        private static void FormatMessage(Messages.BraneNia.TvpPowerControl message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo formatMessageMethod = TextUtility.GetFormatMessageMethod(Owned.QuotedString, Assembly.GetExecutingAssembly());
                if (formatMessageMethod != null)
                {
                    formatMessageMethod.Invoke(null, new object[] { message, formatData, context });
                }
                formatData.AddField(Owned.QuotedString, message.NrOfTransportChannels);
                string name = string.Empty;
                if (message.TransportChannelData != null)
                {
                    formatData.BeginArray(Owned.QuotedString, string.Empty);
                    foreach (Messages.BraneNia.TvpPowerControl.TransportChannelDataElement element in message.TransportChannelData)
                    {
                        formatData.BeginArrayItem(name);
                        formatData.AddField(Owned.QuotedString, string.Format(Owned.QuotedString, TvpTextUtility.CombinedSirForSynchValueToText(element.SIRTarget.value_x1K)), new object[0]);
                        formatData.BeginIE(Owned.QuotedString, IeTvpFloatLittleEndian_FixedPoint_Q31.GetValueText(element.BlerTarget));
                        IeTvpFloatLittleEndian_FixedPoint_Q31.FormatIE(element.BlerTarget, formatData, context);
                        formatData.EndIE();
                        formatData.BeginIE(Owned.QuotedString, IeTvpFloatLittleEndian_FixedPoint_Q31.GetValueText(element.FilteredBler));
                        IeTvpFloatLittleEndian_FixedPoint_Q31.FormatIE(element.FilteredBler, formatData, context);
                        formatData.EndIE();
                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                }
                if (message.OptionalNEWERTHENPB4 != null)
                {
                    formatData.AddField(Owned.QuotedString, string.Format(Owned.QuotedString, TvpTextUtility.CombinedSirForSynchValueToText(message.OptionalNEWERTHENPB4.ActualSIRTarget.value_x1K)), new object[0]);
                }
            }
        }

        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool decodeOk = false;
            Messages.BraneNia.TvpPowerControl control = message as Messages.BraneNia.TvpPowerControl;
            if (control != null)
            {
                FormatMessage(control, formatData, context);
                decodeOk = true;
            }
            return decodeOk;
        }
    }

}
