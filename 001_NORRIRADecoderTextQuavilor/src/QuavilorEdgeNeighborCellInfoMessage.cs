namespace NORRIRA.Decoder.Text.Quavilor
{
    using System.ComponentModel;
    using System.Reflection;
    using System.Text;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Text;
    // NORRIRA.Decoder.Framework and its MessageIdentification hold a MessageAttribute too; a formatter's [Message] is Text's.
    using MessageAttribute = NORRIRA.Decoder.Framework.Text.MessageAttribute;
    using NORRIRA.Decoder.Text.L3;
    using NORRIRA.Decoder.Messages.Quavilor;
    using ID = NORRIRA.IdentityRepository.MessageIdentity;

    /// <summary>
    /// This class handles decoding of Message
    /// </summary>
    [DisplayName("EDGE Neighbor Cell Info Message")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [MessageAttribute(ID.QuavilorEdgeNeighborCellInfoID)]
    public static class QuavilorEdgeNeighborCellInfoMessage
    {
        // <summary>
        // Format incoming message "QuavilorEdgeNeighborCellInfoMessage"
        // </summary>
        // <param name="message">
        // </param>
        // <param name="formatdata">
        // </param>
        // <param name="context">
        // </param>
        private static void FormatMessage(NORRIRA.Decoder.Messages.Quavilor.QuavilorEdgeNeighborCellInfoMessage message, FormatData formatData, TextDecoderContext context)
        {
            // Try to decode the message if not previously decoded.
            // This not should do nothing if the message is already decoded.
            if (message.TryDecodeMessage())
            {
                // Get the format method for Message.
                // This call should be pre-cached and be very fast
                MethodInfo formatMethod = TextUtility.GetFormatMessageMethod("FormatMessage", Assembly.GetExecutingAssembly());

                // Incase no custom code was found
                // Call it instead
                if (formatMethod != null)
                {
                    // Call method with same name as this method ('FormatMessage') but in custom deocoder assembly
                    // This method will be called by the RTF generation at some point and any custom formatting
                    // must be implemented in a properly named method in a new partial class
                    formatMethod.Invoke(
                        null,
                        new object[] { message, formatData, context });
                }

                // Timestamp
                formatData.BeginIE(IeTimestamp.GetName(message.Timestamp), IeTimestamp.GetValueText(message.Timestamp));
                IeTimestamp.FormatIE(message.Timestamp, formatData, context);
                formatData.EndIE();
                formatData.AddField("NumSyncCells", message.NumSyncCells);
                if (message.SyncCells != null)
                {
                    formatData.BeginArray("SyncCells", string.Empty);
                    foreach (var cell in message.SyncCells)
                    {
                        formatData.BeginArrayItem(string.Empty);
                        formatData.AddField("Arfcn", cell.Arfcn);
                        formatData.BeginIE(IeQuavilorBsic.GetName(cell.Bsic), IeQuavilorBsic.GetValueText(cell.Bsic));
                        IeQuavilorBsic.FormatIE(cell.Bsic, formatData, context);
                        formatData.EndIE();
                        formatData.AddField("Rxlev", string.Format("{0} ({1})", cell.Rxlev, cell.Rxlev - 110));
                        formatData.AddField("C1", cell.C1);
                        formatData.AddField("C2", cell.C2);
                        formatData.AddField("C31", cell.C31);
                        formatData.AddField("C32", cell.C32);
                        formatData.AddField("PenaltyTime", cell.PenaltyTime);
                        formatData.BeginIE(IeLocationAreaIdentification.GetName(cell.Lai), IeLocationAreaIdentification.GetValueText(cell.Lai));
                        IeLocationAreaIdentification.FormatIE(cell.Lai, formatData, context);
                        formatData.EndIE();
                        formatData.AddField("RaColour", cell.RaColour);
                        formatData.EndArrayItem();
                    }

                    formatData.EndArray();
                }

                formatData.AddField("NumNeighborCells", message.NumNeighborCells);
                if (message.NeighborCells != null)
                {
                    formatData.BeginArray("NeighborCells", string.Empty);
                    foreach (var cell in message.NeighborCells)
                    {
                        formatData.BeginArrayItem(string.Empty);
                        formatData.AddField("Arfcn", cell.Arfcn);
                        formatData.AddField("Rxlev", string.Format("{0} ({1})", cell.Rxlev, cell.Rxlev - 110));
                        formatData.EndArrayItem();
                    }

                    formatData.EndArray();
                }

                formatData.AddField("NumHcapCells", message.NumHcapCells);
                if (message.HcapCells != null)
                {
                    formatData.BeginArray("HcapCells", string.Empty);
                    foreach (var cell in message.HcapCells)
                    {
                        formatData.BeginArrayItem(string.Empty);
                        formatData.AddField("Arfcn", cell.Arfcn);
                        formatData.AddField("Rxlev", string.Format("{0} ({1})", cell.Rxlev, cell.Rxlev - 110));
                        formatData.AddField("Period", cell.Period);
                        formatData.AddField("HcapCounter", cell.HcapCounter);
                        formatData.AddField("CellbarCounter", cell.CellbarCounter);
                        formatData.EndArrayItem();
                    }

                    formatData.EndArray();
                }
            }
        }

        /// <summary>
        /// Format Message for printout
        /// </summary>
        /// <param name="message">Message, as resurrected byte[] etc</param>
        /// <param name="formatData">
        /// Formatdata where decoded strings are written
        /// </param>
        /// <param name="context">
        /// The context that contains extra decoding data for some messages
        /// </param>
        /// <returns>
        /// True if message was handled by this Message class/decoder.
        /// </returns>
        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool handled = false;
            if (message is NORRIRA.Decoder.Messages.Quavilor.QuavilorEdgeNeighborCellInfoMessage typeMessage)
            {
                FormatMessage(typeMessage, formatData, context);
                handled = true;
            }

            return handled;
        }
    }
}
