using System.ComponentModel;
using System.Text;
using NORRIRA.Decoder.Framework.Text;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Text.BraneNia
{
    using NORRIRA.Decoder.Text.BraneNia.Tables;
    [GeneratedCode("EMPSL", "2.0 (C#.NET)"), Message(NORRIRA.IdentityRepository.MessageIdentity.SonyEricsson_GPS_GPS_Process_State)]
    [DisplayName("Gps Process State")]
    public static class TvpPosGpsProcessState
    {
        /// <summary>
        /// Specialization of FormatMessage. Adds custom fields to the output.
        /// </summary>
        /// <param name="message">Decoded message</param>
        /// <param name="formatData">The container for all decoded messages</param>
        /// <param name="context">Decoder parameters</param>
        private static void FormatMessage(NORRIRA.Decoder.Messages.BraneNia.TvpPosGpsProcessState message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                System.Reflection.MethodInfo formatMessageMethod = TextUtility.GetFormatMessageMethod("FormatMessage", System.Reflection.Assembly.GetExecutingAssembly());

                if ((formatMessageMethod != null))
                {
                    formatMessageMethod.Invoke(null, new object[] { message, formatData, context });
                }
                formatData.AddField("State", string.Format("{0} ({1})", message.state, TvpPosGpsStateTypeTable.Lookup(message.state)));

            }
        }

        /// <summary>
        /// The method used by the decoder framework to handle decoding of this message type.  Dispatches actual formatting to a type-safe implemenation.
        /// </summary>
        /// <param name="message">Decoded message.</param>
        /// <param name="formatData">The container for all decoded messages</param>
        /// <param name="context">Decoder parameters</param>
        /// <returns>True if the message was successfully dispatched to the corresponding decoding implementation, otherwise false.</returns>
        public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            bool retVal = false;
            NORRIRA.Decoder.Messages.BraneNia.TvpPosGpsProcessState realMessage = message as NORRIRA.Decoder.Messages.BraneNia.TvpPosGpsProcessState;
            if(realMessage != null)
            {
                FormatMessage(realMessage, formatData, context);
                retVal = true;
            }
            return retVal;
        }
    }
}
