using System;
using System.Linq;
using System.Text;
using System.Reflection;
using System.ComponentModel;
using System.CodeDom.Compiler;

using NORRIRA.Decoder.Framework.Text;
using MessageAttribute = NORRIRA.Decoder.Framework.Text.MessageAttribute;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Text.JalmeVik.Tables;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Text.JalmeVik
{
    [DisplayName("Roaming State Change Report")]
    [MessageAttribute(MessageIdentity.JalmeVikRoamingState)]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class JalmeVikRoamingState
    {
        /// <summary>
        /// Perform the actual format of the message text string.
        /// </summary>
        /// <param name="message">The NORRIRA.Decoder.Messages.JalmeVik.JalmeVikRoamingState message to format.</param>
        /// <param name="formatData">The format data.</param>
        /// <param name="context">The text decoder context.</param>
        private static void FormatMessage(NORRIRA.Decoder.Messages.JalmeVik.JalmeVikRoamingState message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo formatMessageInfo = TextUtility.GetFormatMessageMethod("FormatMessage", Assembly.GetExecutingAssembly());
                if (formatMessageInfo != null)
                    //Call the base class FormatMessage method to add all the common message header data like timestamp, channel, version, etc.
                    formatMessageInfo.Invoke(null, new object[] { message, formatData, context });

                string RoamingState_STRING = String.Format("{0}", EJalmeVikRoamingStateTable.Lookup(message.RoamingState));
                formatData.AddField("RoamingState", RoamingState_STRING);
            }
        }

        /// <summary>
        /// Converts a <see cref="NORRIRA.DataModel.Message"/> to a <see cref="NORRIRA.Decoder.Framework.Text.FormatData"/> object.
        /// </summary>
        /// <param name="message">The message.</param>
        /// <param name="formatData">The format data.</param>
        /// <param name="context">The text decoder context.</param>
        /// <returns>True if the message was formatted, false otherwise.</returns>
        public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            bool formatted = false;
            if (message is NORRIRA.Decoder.Messages.JalmeVik.JalmeVikRoamingState)
            {
                FormatMessage(message as NORRIRA.Decoder.Messages.JalmeVik.JalmeVikRoamingState, formatData, context);
                formatted = true;
            }
            return formatted;
        }
    }
}
