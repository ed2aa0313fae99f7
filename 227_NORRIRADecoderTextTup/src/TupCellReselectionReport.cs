using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Reflection;
using NORRIRA.Decoder;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Messages.Tup;

#pragma warning disable 1591
namespace NORRIRA.Decoder.Text.Tup
{
    /// <summary>Defines the formatting for message TupCellReselectionReport</summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [global::NORRIRA.Decoder.Framework.Text.MessageAttribute(MessageIdentity.TupCellReselectionReport)]
    [DisplayName("Cell Reselection Report (Old)")]
    public static class TupCellReselectionReport
    {
        /// <summary>
        /// Format a TupCellReselectionReport message into a short text format with basic information
        /// </summary>
        /// <param name="message">Message to format</param>
        /// <param name="formatData">Formatted message</param>
        /// <param name="context">Context while formatting multiple messages</param>
        private static void FormatMessage(global::NORRIRA.Decoder.Messages.Tup.TupCellReselectionReport message, FormatData formatData, TextDecoderContext context)
        {
            if (!message.TryDecodeMessage())
                return;
            MethodInfo formatMessageExtension = TextUtility.GetFormatMessageMethod("FormatMessageExtension", Assembly.GetExecutingAssembly());
            if (formatMessageExtension != null)
                formatMessageExtension.Invoke(null, new object[3]
                                                {message, formatData,
                                                 context});
            formatData.BeginIE("Serving Cell C1", IeTupCellReselectionParameter.GetValueText(message.servingCellC1));
            IeTupCellReselectionParameter.FormatIE(message.servingCellC1, formatData, context);
            formatData.EndIE();
            formatData.BeginIE("Serving Cell C2", IeTupCellReselectionParameter.GetValueText(message.servingCellC2));
            IeTupCellReselectionParameter.FormatIE(message.servingCellC2, formatData, context);
            formatData.EndIE();
            if (message.OptionalNEIGHBOURS != null)
            {
                if (message.OptionalNEIGHBOURS.Neighbours != null)
                {
                    formatData.BeginArray("Neighbours","");
                    string NeighboursElementCsvString = string.Empty;
                    foreach (global::NORRIRA.Decoder.Messages.Tup.TupCellReselectionReport.TagNEIGHBOURS.NeighboursElement NeighboursElement in
                             message.OptionalNEIGHBOURS.Neighbours)
                    {
                        formatData.BeginArrayItem(NeighboursElementCsvString);
                        formatData.BeginIE("Neighbour Cell C1", IeTupCellReselectionParameter.GetValueText(NeighboursElement.neighbourCellC1));
                        IeTupCellReselectionParameter.FormatIE(NeighboursElement.neighbourCellC1, formatData, context);
                        formatData.EndIE();
                        formatData.BeginIE("Neighbour Cell C2", IeTupCellReselectionParameter.GetValueText(NeighboursElement.neighbourCellC2));
                        IeTupCellReselectionParameter.FormatIE(NeighboursElement.neighbourCellC2, formatData, context);
                        formatData.EndIE();
                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                }
            }
        }

        /// <summary>
        /// Format with basic information
        /// </summary>
        /// <param name="message">Message to format</param>
        /// <param name="formatData">Formatted message</param>
        /// <param name="context">Context while formatting multiple messages</param>
        /// <returns>Returns true if message is a TupCellReselectionReport</returns>
        public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            bool returnValue = false;
            global::NORRIRA.Decoder.Messages.Tup.TupCellReselectionReport realMessage = message as global::NORRIRA.Decoder.Messages.Tup.TupCellReselectionReport;
            if (null != realMessage)
            {
                FormatMessage(realMessage, formatData, context);
                returnValue = true;
            }
            return returnValue;
        }
    }
}

#pragma warning restore 1591
