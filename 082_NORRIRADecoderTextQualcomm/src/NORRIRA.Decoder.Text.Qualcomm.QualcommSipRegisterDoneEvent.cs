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
    /// Defines a set of methods used to format a QualcommSipRegisterDoneEvent
    /// message to text based on given format information.
    /// </summary>
    [MessageAttribute((MessageIdentity)19983)]
    [DisplayName("SIP Register Done Event")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class QualcommSipRegisterDoneEvent
    {
        private static void FormatMessage(NORRIRAMessages.QualcommSipRegisterDoneEvent message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo formatMethod = TextUtility.GetFormatMessageMethod(TextUtility.FormatModuleNameComponent, Assembly.GetExecutingAssembly());
                if (formatMethod != null)
                    formatMethod.Invoke(null, new object[] { message, formatData, context });
            }
        }

        /// <summary>
        /// Formats the properties in the <see cref="T:NORRIRAMessages.QualcommSipRegisterDoneEvent"/> message
        /// using the information in the provided format data.
        /// </summary>
        /// <param name="message">The message to format</param>
        /// <param name="formatData">The format data containing format information.</param>
        /// <param name="context">An instance of <see cref="TextDecoderContext"/></param>
        /// <returns><c>True</c> if the message was formatted, <c>false</c> otherwise.</returns>
        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool messageFormatted = false;

            NORRIRAMessages.QualcommSipRegisterDoneEvent qualcommSipRegisterDoneEventMessage = message as NORRIRAMessages.QualcommSipRegisterDoneEvent;
            if (qualcommSipRegisterDoneEventMessage != null)
            {
                FormatMessage(qualcommSipRegisterDoneEventMessage, formatData, context);
                messageFormatted = true;
            }

            return messageFormatted;
        }
    }
}
