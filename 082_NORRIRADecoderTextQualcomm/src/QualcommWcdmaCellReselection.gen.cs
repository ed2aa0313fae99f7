/*
 * Formats a WCDMA cell reselection log message as text. The public FormatMessage filters by type
 * and forwards matches to the private overload. That overload decodes the payload and runs an
 * optional formatter found by name in this assembly. It then writes the WCDMA and GSM cell counts,
 * followed by one array per cell list, with each element rendered by its IE formatter and WCDMA
 * before GSM.
 */
namespace NORRIRA.Decoder.Text.Qualcomm
{
    using System.Reflection;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder;
    using NORRIRA.Decoder.Messages.Qualcomm;
    using NORRIRA.IdentityRepository;
    
    ///<summary>
    ///Text formatting for QualcommCellReselection
    ///</summary>
    [NORRIRA.Decoder.Framework.Text.Message(MessageIdentity.QualcommCellReselection)]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [global::System.ComponentModel.DisplayName("WCDMA Cell Reselection")]
    public static class QualcommCellReselection
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.Qualcomm.QualcommCellReselection message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            // A failed decode writes nothing at all, not even the cell counts.
            if (message.TryDecodeMessage())
            {
                MethodInfo formatMessageMethod = TextUtility.GetFormatMessageMethod(@"QualcommCellReselection", Assembly.GetExecutingAssembly());
                // A null target means the found method must be static; its output is written
                // before the counts and arrays below.
                if (null != formatMessageMethod)
                {
                    //
                    // Invoke explicit formatter
                    //
                    formatMessageMethod.Invoke(null, new object[] { message, formatData, context });
                }
                //
                // Display the properties
                //
                formatData.AddField("Number of WCDMA Cells", message.NumWcdmaCells);
                // Both counts are written as decoded, even when the arrays below are null, and
                // nothing here checks them against the array lengths.
                formatData.AddField("Number of GSM Cells", message.NumGsmCells);
                // This never changes, so every WCDMA item is begun with the same empty label
                // rather than its position.
                string wcdmaIndex = string.Empty;
                // A null array omits the whole block. An empty array still writes an opening and a
                // closing with no items between them.
                if (message.WcdmaCellArray != null)
                {
                    //
                    // Format array
                    //
                    formatData.BeginArray("QualcommCellReselectionWcdma","");
                    // Each element is wrapped in BeginArrayItem/EndArrayItem so that its IE fields
                    // nest under that item.
                    foreach (NORRIRA.Decoder.Messages.Qualcomm.IeQualcommCellReselectionWcdmaElement element in message.WcdmaCellArray)
                    {
                        formatData.BeginArrayItem(wcdmaIndex);
                        IeQualcommCellReselectionWcdmaElement.FormatIE(element, formatData, context);
                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                }
                // This is also left empty, so GSM items carry no index label either.
                string gsmIndex = string.Empty;
                // Same rules as the WCDMA array: null skips the block, and empty gives an array
                // with no items.
                if (message.GsmCellArray != null)
                {
                    //
                    // Format array
                    //
                    formatData.BeginArray("QualcommCellReselectionGsm","");
                    foreach (NORRIRA.Decoder.Messages.Qualcomm.IeQualcommCellReselectionGsmElement element in message.GsmCellArray)
                    {
                        formatData.BeginArrayItem(gsmIndex);
                        IeQualcommCellReselectionGsmElement.FormatIE(element, formatData, context);
                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                }
            }
        }
        
        /// <summary>
        /// Returns true for any QualcommCellReselection instance, even when decoding inside fails.
        /// Anything else, including null, returns false without writing.
        /// </summary>
        public static bool FormatMessage(NORRIRA.DataModel.Message message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            bool handled = false;
            NORRIRA.Decoder.Messages.Qualcomm.QualcommCellReselection undecodedMessage = message as NORRIRA.Decoder.Messages.Qualcomm.QualcommCellReselection;
            if (null != undecodedMessage)
            {
                FormatMessage(undecodedMessage, formatData, context);
                handled = true;
            }
            return handled;
        }
    }
}
