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
    /// Defines a set of methods used to format a QualcommLteRrcHoFailureEvent
    /// message to text based on given format information.
    /// </summary>
    [MessageAttribute((MessageIdentity)20006)]
    [DisplayName("LTE RRC HO Failure Event")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class QualcommLteRrcHoFailureEvent
    {
        private static void FormatMessage(NORRIRAMessages.QualcommLteRrcHoFailureEvent message, FormatData formatData, TextDecoderContext context)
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

                    string hoFailureCauseToString = string.Format("{0}", Tables.HoFailureCauseTable.Lookup(message.OptionalHoFailureCause.Value));
                    formatData.AddField("HO Failure Cause", hoFailureCauseToString);
                }

                if (message.OptionalExtended != null)
                {
                    formatData.AddField("Frequency", message.OptionalExtended.Frequency);
                    formatData.AddField("PCI", message.OptionalExtended.PCI);

                    string hoFailureCauseToString = string.Format("{0}", Tables.HoFailureCauseTable.Lookup(message.OptionalExtended.HoFailureCause));
                    formatData.AddField("HO Failure Cause", hoFailureCauseToString);
                }
            }
        }

        /// <summary>
        /// Formats the properties in the <see cref="T:NORRIRAMessages.QualcommLteRrcHoFailureEvent"/> message
        /// using the information in the provided format data.
        /// </summary>
        /// <param name="message">The message to format</param>
        /// <param name="formatData">The format data containing format information.</param>
        /// <param name="context">An instance of <see cref="TextDecoderContext"/></param>
        /// <returns><c>True</c> if the message was formatted, <c>false</c> otherwise.</returns>
        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool messageFormatted = false;

            NORRIRAMessages.QualcommLteRrcHoFailureEvent qualcommLteRrcHoFailureEventMessage = message as NORRIRAMessages.QualcommLteRrcHoFailureEvent;
            if (qualcommLteRrcHoFailureEventMessage != null)
            {
                FormatMessage(qualcommLteRrcHoFailureEventMessage, formatData, context);
                messageFormatted = true;
            }

            return messageFormatted;
        }
    }
}
