using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Reflection;
using System.Text;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Framework.Text;
using NORRIRAMessages = NORRIRA.Decoder.Messages.Qualcomm;

namespace NORRIRA.Decoder.Text.Qualcomm
{
    /// <summary>
    /// Defines a set of methods used to format a QualcommLteRrcCellReselFailureEvent
    /// message to text based on given format information.
    /// </summary>
    [MessageAttribute((MessageIdentity)20046)]
    [DisplayName("LTE RRC Cell Reselection Failure Event")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class QualcommLteRrcCellReselFailureEvent
    {
        private static void FormatMessage(NORRIRAMessages.QualcommLteRrcCellReselFailureEvent message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo formatMethod = TextUtility.GetFormatMessageMethod(TextUtility.FormatModuleNameComponent, Assembly.GetExecutingAssembly());
                if (formatMethod != null)
                    formatMethod.Invoke(null, new object[] { message, formatData, context });

                if (message.OptionalFrequency.HasValue)
                {
                    formatData.AddField("Frequency", message.OptionalFrequency);
                    formatData.AddField("PCI", message.OptionalPCI);

                    string cellReselFailureCauseToString = string.Format("{0}", Tables.CellReselFailureCauseTable.Lookup(message.OptionalCellReselFailureCause.Value));
                    formatData.AddField("Cell Resel Failure Cause", cellReselFailureCauseToString);
                }

                if (message.OptionalExtended != null)
                {
                    formatData.AddField("Frequency", message.OptionalExtended.Frequency);
                    formatData.AddField("PCI", message.OptionalExtended.PCI);

                    string cellReselFailureCauseToString = string.Format("{0}", Tables.CellReselFailureCauseTable.Lookup(message.OptionalExtended.CellReselFailureCause));
                    formatData.AddField("Cell Reselection Failure Cause", cellReselFailureCauseToString);
                }
            }
        }

        /// <summary>
        /// Formats the properties in the <see cref="T:NORRIRAMessages.QualcommLteRrcCellReselFailureEvent"/> message
        /// using the information in the provided format data.
        /// </summary>
        /// <param name="message">The message to format</param>
        /// <param name="formatData">The format data containing format information.</param>
        /// <param name="context">An instance of <see cref="TextDecoderContext"/></param>
        /// <returns><c>True</c> if the message was formatted, <c>false</c> otherwise.</returns>
        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool messageFormatted = false;

            NORRIRAMessages.QualcommLteRrcCellReselFailureEvent qualcommLteRrcCellReselFailureEventMessage = message as NORRIRAMessages.QualcommLteRrcCellReselFailureEvent;
            if (qualcommLteRrcCellReselFailureEventMessage != null)
            {
                FormatMessage(qualcommLteRrcCellReselFailureEventMessage, formatData, context);
                messageFormatted = true;
            }

            return messageFormatted;
        }
    }
}
