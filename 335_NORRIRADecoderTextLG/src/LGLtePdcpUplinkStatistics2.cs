/*
 * Six static text decoders, each turning one LG LTE message object into named fields, arrays and
 * IE nodes in a FormatData tree. Each class's public FormatMessage downcasts the generic Message
 * with `as` and passes a match to its private overload. That overload decodes the message, invokes
 * whatever "FormatMessage" method the reflection lookup returns, and then adds that message's own
 * fields in a fixed order. Every BeginArray, BeginArrayItem and BeginIE call is closed by its
 * matching End call before the next sibling starts, so the tree stays balanced; keep this pairing
 * when adding fields.
 */
#pragma warning disable 0219
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Reflection;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.LG;
using NORRIRA.IdentityRepository;

#pragma warning restore 0219

namespace NORRIRA.Decoder.Text.LG
{
    #region Class LGLtePdcpUplinkStatistics2

    /// <summary>
    /// Text decoder for message LG LTE PDCP Uplink Statistics.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [DisplayNameAttribute("LTE PDCP Uplink Statistics")]
    [MessageAttribute(MessageIdentity.LGLtePdcpUplinkStatistics2)]
    public static class LGLtePdcpUplinkStatistics2
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.LG.LGLtePdcpUplinkStatistics2 message, FormatData formatData, TextDecoderContext context)
        {
            // If decoding fails the method returns before touching formatData, so nothing is
            // added, yet the public overload still reports true because it checks only the message
            // type.
            if (!message.TryDecodeMessage()) return;
            // The method is looked up by name in the executing assembly on every call; a null
            // result is skipped. Invoke with a null target needs a static method whose parameters
            // take these three arguments in this order; otherwise Invoke throws. Anything it adds
            // lands ahead of the fields below.
            MethodInfo formatMethod = TextUtility.GetFormatMessageMethod("FormatMessage", Assembly.GetExecutingAssembly());
            if (formatMethod != null)
                formatMethod.Invoke(null, new object[] { message, formatData, context });

            // The count is emitted as carried by the message and is not checked against the number
            // of StatisticsData elements actually iterated.
            formatData.AddField("NumberOfElements", message.NumberOfElements);

            // A null list produces no StatisticsData node at all, while an empty list produces an
            // array with zero items, so the two cases look different in the output.
            if (message.StatisticsData != null)
            {
                formatData.BeginArray("StatisticsData", "");
                // Each element becomes one unnamed array item holding the same seven fields in the
                // same order, starting with RadioBearerId.
                foreach (NORRIRA.Decoder.Messages.LG.LGLtePdcpUplinkStatistics2.StatisticsDataElement group in message.StatisticsData)
                {
                    formatData.BeginArrayItem("");
                    formatData.AddField("RadioBearerId", group.RadioBearerId);
                    formatData.AddField("NumberOfPdusReceivedFromUpperLayer", group.NumberOfPdusReceivedFromUpperLayer);
                    formatData.AddField("NumberOfPdusSentToLowerLayer", group.NumberOfPdusSentToLowerLayer);
                    formatData.AddField("NumberOfPdusSentAndAckedToLowerLayer", group.NumberOfPdusSentAndAckedToLowerLayer);
                    formatData.AddField("NumberOfPdusSentAndNackedToLowerLayer", group.NumberOfPdusSentAndNackedToLowerLayer);
                    formatData.AddField("NumberOfPdusRetransmittedAfterHandover", group.NumberOfPdusRetransmittedAfterHandover);
                    formatData.AddField("NumberOfPdusDiscarded", group.NumberOfPdusDiscarded);
                    // This closes the item opened above; it must run once per BeginArrayItem or
                    // later fields would nest inside the last element.
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
        }

        /// <summary>
        /// Try to decode and format message LG LTE PDCP Uplink Statistics.
        /// </summary>
        /// <param name="message">Message to decode.</param>
        /// <param name="formatData">Format information destination.</param>
        /// <param name="context">Decoding context.</param>
        /// <returns>True if the message is decoded; otherwise false.</returns>
        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            // The `as` cast yields null both for a null message and for a message of another type,
            // and either way false is returned with formatData untouched.
            NORRIRA.Decoder.Messages.LG.LGLtePdcpUplinkStatistics2 specificMessage = message as NORRIRA.Decoder.Messages.LG.LGLtePdcpUplinkStatistics2;
            if (specificMessage != null)
            {
                FormatMessage(specificMessage, formatData, context);
                // True here means only that the type matched; it does not mean TryDecodeMessage
                // succeeded.
                return true;
            }
            return false;
        }
    }
    /// <summary>
    /// Text decoder for message LGLteL1StatusInformation.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [DisplayNameAttribute("LTE L1 Status Information")]
    [MessageAttribute(MessageIdentity.LGLteL1StatusInformation)]
    public static class LGLteL1StatusInformation
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.LG.LGLteL1StatusInformation message, FormatData formatData, TextDecoderContext context)
        {
            if (!message.TryDecodeMessage()) return;
            MethodInfo formatMethod = TextUtility.GetFormatMessageMethod("FormatMessage", Assembly.GetExecutingAssembly());
            if (formatMethod != null)
                formatMethod.Invoke(null, new object[] { message, formatData, context });

            string mainState = string.Empty;
            // The empty initial value is always overwritten. If the table lookup returns null,
            // string.Format substitutes an empty string, so the field is added with empty text
            // rather than failing.
            mainState = string.Format("{0}", NORRIRA.Decoder.Text.LG.Tables.L1MainStateTable.Lookup(message.MainState));
            formatData.AddField("MainState", mainState);
            string ulDlSchAndRach = string.Empty;
            // The same channel-state table translates all four channel fields (UL/DL SCH and RACH,
            // BCCH DL SCH, PCH, BCH), so a change to that table affects every one of them.
            ulDlSchAndRach = string.Format("{0}", NORRIRA.Decoder.Text.LG.Tables.L1ChannelStateTable.Lookup(message.UlDlSchAndRach));
            formatData.AddField("UlDlSchAndRach", ulDlSchAndRach);
            string dlSchForBcch = string.Empty;
            dlSchForBcch = string.Format("{0}", NORRIRA.Decoder.Text.LG.Tables.L1ChannelStateTable.Lookup(message.DlSchForBcch));
            formatData.AddField("DlSchForBcch", dlSchForBcch);
            string pch = string.Empty;
            pch = string.Format("{0}", NORRIRA.Decoder.Text.LG.Tables.L1ChannelStateTable.Lookup(message.Pch));
            formatData.AddField("Pch", pch);
            string bch = string.Empty;
            bch = string.Format("{0}", NORRIRA.Decoder.Text.LG.Tables.L1ChannelStateTable.Lookup(message.Bch));
            formatData.AddField("Bch", bch);
            // From here the fields are added as raw message values with no table lookup or unit
            // conversion, in the order they appear.
            formatData.AddField("CellId", message.CellId);
            formatData.AddField("DlFrequency", message.DlFrequency);
            formatData.AddField("UlFrequency", message.UlFrequency);
            formatData.AddField("DlBandwidth", message.DlBandwidth);
            formatData.AddField("UlBandwidth", message.UlBandwidth);
            formatData.AddField("NumDlTxAntenna", message.NumDlTxAntenna);
            formatData.AddField("PchDtxPeriod", message.PchDtxPeriod);
        }

        /// <summary>
        /// Decode and format message LGLteL1StatusInformation.
        /// </summary>
        /// <param name="message">Message to decode.</param>
        /// <param name="formatData">Format information destination.</param>
        /// <param name="context">Decoding context.</param>
        /// <returns>True if the message was decoded, otherwise false.</returns>
        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            NORRIRA.Decoder.Messages.LG.LGLteL1StatusInformation specificMessage = message as NORRIRA.Decoder.Messages.LG.LGLteL1StatusInformation;
            if (specificMessage != null)
            {
                FormatMessage(specificMessage, formatData, context);
                return true;
            }
            return false;

        }
    }
    /// <summary>
    /// Text decoder for message LGLteL1TxPowerInformation.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [DisplayNameAttribute("LTE L1 Tx Power Information")]
    [MessageAttribute(MessageIdentity.LGLteL1TxPowerInformation)]
    public static class LGLteL1TxPowerInformation
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.LG.LGLteL1TxPowerInformation message, FormatData formatData, TextDecoderContext context)
        {
            if (!message.TryDecodeMessage()) return;
            MethodInfo formatMethod = TextUtility.GetFormatMessageMethod("FormatMessage", Assembly.GetExecutingAssembly());
            if (formatMethod != null)
                formatMethod.Invoke(null, new object[] { message, formatData, context });

            // The frame and TTI numbers are emitted before the Samples array, so they appear as
            // sibling fields ahead of it.
            formatData.AddField("StartFrameNum", message.StartFrameNum);
            formatData.AddField("StartTtiNum", message.StartTtiNum);

            // A null Samples list omits the array entirely; an empty list emits an empty Samples
            // array.
            if (message.Samples != null)
            {
                formatData.BeginArray("Samples", string.Empty);
                foreach (NORRIRA.Decoder.Messages.LG.IeTxPowerItem listItem in message.Samples)
                {
                    formatData.BeginArrayItem(string.Empty);
                    // Each sample's contents are written by IeTxPowerItem.FormatIE directly inside
                    // its array item, with no BeginIE wrapper, unlike the DIM statistics items
                    // below.
                    IeTxPowerItem.FormatIE(listItem, formatData, context);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
        }

        /// <summary>
        /// Decode and format message LG LTE L1 Tx Power Information.
        /// </summary>
        /// <param name="message">Message to decode.</param>
        /// <param name="formatData">Format information destination.</param>
        /// <param name="context">Decoding context.</param>
        /// <returns>True if the message was decoded, otherwise false.</returns>
        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            NORRIRA.Decoder.Messages.LG.LGLteL1TxPowerInformation specificMessage = message as NORRIRA.Decoder.Messages.LG.LGLteL1TxPowerInformation;
            if (specificMessage != null)
            {
                FormatMessage(specificMessage, formatData, context);
                return true;
            }
            return false;
        }
    }
    /// <summary>
    /// Text decoder for message LG LTE DIM Statistics.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [DisplayNameAttribute("LTE DIM Statistics")]
    [MessageAttribute(MessageIdentity.LGLteDimStatistics)]
    public static class LGLteDimStatistics
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.LG.LGLteDimStatistics message, FormatData formatData, TextDecoderContext context)
        {
            if (!message.TryDecodeMessage()) return;
            MethodInfo formatMethod = TextUtility.GetFormatMessageMethod("FormatMessage", Assembly.GetExecutingAssembly());
            if (formatMethod != null)
                formatMethod.Invoke(null, new object[] { message, formatData, context });
            // Both counts are emitted as carried by the message and do not bound the loops, which
            // walk the IPv4 and IPv6 lists for however many entries they hold.
            formatData.AddField("NumValidIPv4Elements", message.NumValidIPv4Elements);
            formatData.AddField("NumValidIPv6Elements", message.NumValidIPv6Elements);
            if (message.IPv4Statistics != null)
            {
                formatData.BeginArray("IPv4Statistics", string.Empty);
                foreach (NORRIRA.Decoder.Messages.LG.IeIPv4StatisticsItem listItem in message.IPv4Statistics)
                {
                    formatData.BeginArrayItem(string.Empty);
                    // Each item is wrapped in an IE node whose label and value text come from
                    // GetName and GetValueText for that item, and FormatIE then fills in its
                    // children.
                    formatData.BeginIE(IeIPv4StatisticsItem.GetName(listItem), IeIPv4StatisticsItem.GetValueText(listItem));
                    IeIPv4StatisticsItem.FormatIE(listItem, formatData, context);
                    // EndIE must come before EndArrayItem so the IE node closes inside its own
                    // array item.
                    formatData.EndIE();
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
            // The IPv6 array is handled independently of the IPv4 one, so either, both or neither
            // may be present in the output.
            if (message.IPv6Statistics != null)
            {
                formatData.BeginArray("IPv6Statistics", string.Empty);
                foreach (NORRIRA.Decoder.Messages.LG.IeIPv6StatisticsItem listItem in message.IPv6Statistics)
                {
                    formatData.BeginArrayItem(string.Empty);
                    formatData.BeginIE(IeIPv6StatisticsItem.GetName(listItem), IeIPv6StatisticsItem.GetValueText(listItem));
                    IeIPv6StatisticsItem.FormatIE(listItem, formatData, context);
                    formatData.EndIE();
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
        }

        /// <summary>
        /// Decode and format message LG LTE DIM Statistics.
        /// </summary>
        /// <param name="message">Message to decode.</param>
        /// <param name="formatData">Format information destination.</param>
        /// <param name="context">Decoding context.</param>
        /// <returns>True if the message was decoded, otherwise false.</returns>
        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            NORRIRA.Decoder.Messages.LG.LGLteDimStatistics specificMessage = message as NORRIRA.Decoder.Messages.LG.LGLteDimStatistics;
            if (specificMessage != null)
            {
                FormatMessage(specificMessage, formatData, context);
                return true;
            }
            return false;
        }
    }
    /// <summary>
    /// Text decoder for message LGLteRrcFreqScanInformation.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [DisplayNameAttribute("LTE RRC Freq Scan Information")]
    [MessageAttribute(MessageIdentity.LGLteRrcFreqScanInformation)]
    public static class LGLteRrcFreqScanInformation
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.LG.LGLteRrcFreqScanInformation message, FormatData formatData, TextDecoderContext context)
        {
            if (!message.TryDecodeMessage()) return;
            MethodInfo formatMethod = TextUtility.GetFormatMessageMethod("FormatMessage", Assembly.GetExecutingAssembly());
            if (formatMethod != null)
                formatMethod.Invoke(null, new object[] { message, formatData, context });
            string searchType = string.Empty;
            // SearchType goes through string.Format with no table lookup, so its text is the
            // value's default string form.
            searchType = string.Format("{0}", message.SearchType);
            formatData.AddField("SearchType", searchType);
            formatData.AddField("DownlinkFrequency", message.DownlinkFrequency);
            formatData.AddField("NumberOfCells", message.NumberOfCells);
            // CellId and Rsrp are emitted as two separate arrays. Neither length is checked
            // against NumberOfCells or against the other.
            if (message.CellId != null)
            {
                formatData.BeginArray("CellId", string.Empty);
                foreach (ushort listItem in message.CellId)
                {
                    string listItemText = string.Empty;
                    // Each cell id's decimal text, for example 301 giving "301", becomes the array
                    // item's label, and the item has no child fields.
                    listItemText = string.Format("{0}", listItem);
                    formatData.BeginArrayItem(listItemText);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
            if (message.Rsrp != null)
            {
                formatData.BeginArray("Rsrp", string.Empty);
                foreach (short listItem in message.Rsrp)
                {
                    string listItemText = string.Empty;
                    // Each RSRP value is a signed short formatted as its decimal text, and like
                    // the cell ids it is carried only as the item label.
                    listItemText = string.Format("{0}", listItem);
                    formatData.BeginArrayItem(listItemText);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
        }

        /// <summary>
        /// Decode and format message LGLteRrcFreqScanInformation.
        /// </summary>
        /// <param name="message">Message to decode.</param>
        /// <param name="formatData">Format information destination.</param>
        /// <param name="context">Decoding context.</param>
        /// <returns>True if the message was decoded, otherwise false.</returns>
        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            NORRIRA.Decoder.Messages.LG.LGLteRrcFreqScanInformation specificMessage = message as NORRIRA.Decoder.Messages.LG.LGLteRrcFreqScanInformation;
            if (specificMessage != null)
            {
                FormatMessage(specificMessage, formatData, context);
                return true;
            }
            return false;

        }
    }
    /// <summary>
    /// Text decoder for message LG LTE Radio Problem Cause.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [DisplayNameAttribute("LTE Radio Problem Cause")]
    [MessageAttribute(MessageIdentity.LGLteRadioProblemCause)]
    public static class LGLteRadioProblemCause
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.LG.LGLteRadioProblemCause message, FormatData formatData, TextDecoderContext context)
        {
            if (!message.TryDecodeMessage()) return;
            MethodInfo formatMethod = TextUtility.GetFormatMessageMethod("FormatMessage", Assembly.GetExecutingAssembly());
            if (formatMethod != null)
                formatMethod.Invoke(null, new object[] { message, formatData, context });
            string radioProblemCause = string.Empty;
            // As with SearchType, the cause is written in its default string form rather than
            // through a lookup table.
            radioProblemCause = string.Format("{0}", message.RadioProblemCause);
            formatData.AddField("RadioProblemCause", radioProblemCause);
        }

        /// <summary>
        /// Decode and format message LG LTE Radio Problem Cause.
        /// </summary>
        /// <param name="message">Message to decode.</param>
        /// <param name="formatData">Format information destination.</param>
        /// <param name="context">Decoding context.</param>
        /// <returns>True if the message was decoded, otherwise false.</returns>
        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            NORRIRA.Decoder.Messages.LG.LGLteRadioProblemCause specificMessage = message as NORRIRA.Decoder.Messages.LG.LGLteRadioProblemCause;
            if (specificMessage != null)
            {
                // The private overload is chosen here because specificMessage has the concrete
                // message type, which makes it a better match than the Message overload and
                // prevents this method from calling itself.
                FormatMessage(specificMessage, formatData, context);
                return true;
            }
            return false;
        }
    }
    #endregion
}
