/*
 * Writes a status-information message as text and also supplies a one-line summary for it.
 * FormatMessage writes the error code and description when the decoded message reports an error,
 * or a single OK field otherwise. GetAdditionalInfoText builds the same error information as one
 * string. CreateGetAdditionalInfoTextHandler wraps that method in a handler delegate for callers
 * that want the summary.
 */
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;

using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.RohdeSchwarz;

namespace NORRIRA.Decoder.Text.RohdeSchwarz
{
    [MessageAttribute(IdentityRepository.MessageIdentity.RohdeSchwarzStatusInformation)]
    [DisplayName("Status Information")]
    public static class RohdeSchwarzStatusInformation
    {
        [SuppressMessage("Microsoft.Usage", "CA1801", Justification = "context is never used, but signature must look this way")]
        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            var ret = false;
            var rsMessage = message as NORRIRA.Decoder.Messages.RohdeSchwarz.RohdeSchwarzStatusInformation;


            if (rsMessage != null)
            {
                FormatMessage(rsMessage, formatData);
                ret = true;
            }

            return ret;
        }



        /// <summary>
        /// Returns an empty string unless the message decodes and has an error; for error code 7
        /// with description "Timeout" it returns "Error code=7; Description=Timeout", formatted
        /// with the invariant culture.
        /// </summary>
        public static string GetAdditionalInfoText(this NORRIRA.Decoder.Messages.RohdeSchwarz.RohdeSchwarzStatusInformation message)
        {
            string retVal = string.Empty;
            if (message.TryDecodeMessage() && message.HasError)
            {
                retVal = string.Format(CultureInfo.InvariantCulture, "Error code={0}; Description={1}", message.ErrorCode, message.ErrorDescription);
            }

            return retVal;
        }

        /// <summary>
        /// A null or differently typed message gives an empty string rather than an error.
        /// </summary>
        public static string GetAdditionalInfoText(Message message)
        {
            string retVal = string.Empty;

            var rsMessage = message as NORRIRA.Decoder.Messages.RohdeSchwarz.RohdeSchwarzStatusInformation;
            if (rsMessage != null)
                retVal = GetAdditionalInfoText(rsMessage);

            return retVal;
        }

        public static GetAdditionalInfoTextHandler CreateGetAdditionalInfoTextHandler()
        {
            // The handler's signature decides which GetAdditionalInfoText overload the delegate
            // binds to.
            return new GetAdditionalInfoTextHandler(GetAdditionalInfoText);
        }

        private static void FormatMessage(NORRIRA.Decoder.Messages.RohdeSchwarz.RohdeSchwarzStatusInformation message, FormatData formatData)
        {
            if (message.TryDecodeMessage())
            {
                if (message.HasError)
                {
                    
                        formatData.AddField("ErrorCode", message.ErrorCode);
                    
                    
                        formatData.AddField("ErrorDescription", message.ErrorDescription);
                    
                }
                else
                {
                    // A decoded message without an error writes an OK field with an empty value; a
                    // failed decode writes nothing.
                    formatData.AddField("OK", string.Empty);
                }
            }
        }
    }
}
