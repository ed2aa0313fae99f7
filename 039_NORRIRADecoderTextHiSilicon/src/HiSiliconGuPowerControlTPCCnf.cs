/*
 * Formats a GU power control TPC response as text. The public FormatMessage checks the type and
 * delegates to the private overload. That overload decodes the message, runs a format method found
 * by reflection over several namespaces, and then adds a single error code field.
 */
namespace NORRIRA.Decoder.Text.HiSilicon
{
    using System.CodeDom.Compiler;
    using System.Reflection;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.HiSilicon;
    using NORRIRA.IdentityRepository;

    [NORRIRA.Decoder.Framework.Text.Message((NORRIRA.IdentityRepository.MessageIdentity) 0x0000FD25), GeneratedCode("EMPSL", "2.0 (C#.NET)"), System.ComponentModel.DisplayName("GU Power Control TPC Response")]
    public static class HiSiliconGuPowerControlTPCCnf
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.HiSilicon.HiSiliconGuPowerControlTPCCnf message, FormatData formatData, TextDecoderContext context)
        {
            // If decoding fails, no output is produced, though true is still returned to the
            // caller.
            if (message.TryDecodeMessage())
            {
                // The pattern has six comma-separated entries, each ending in a wildcard, so the
                // search is wider than the single RawMessageDisplay pattern the other formatters
                // here use. A null result skips the call, and the null target requires a static
                // method.
                MethodInfo formatMessageMethod = TextUtility.GetFormatMessageMethod(@"NORRIRA.Decoder.Text.SharedUtility.*,NORRIRA.Decoder.Text.L3.*,NORRIRA.Decoder.Text.L3Eps*,NORRIRA.Decoder.Text.Internal.*,NORRIRA.Decoder.Text.Sip.*,NORRIRA.Decoder.Text.HiSilicon.*", Assembly.GetExecutingAssembly());
                if (formatMessageMethod != null)
                {
                    formatMessageMethod.Invoke(null, new object[] { message, formatData, context });
                }
                // The text is "Error Code:", four spaces, then the ErrorCodeTable lookup for the
                // raw code.
                string str = string.Format(@"Error Code:    {0}", NORRIRA.Decoder.Text.HiSilicon.Tables.ErrorCodeTable.Lookup(message.ErrorCode));
                formatData.AddField(@"Error Code", str, new object[0]);
            }
        }

        public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            bool handled = false;
            // A null message or another message type leaves this null, so false is returned.
            NORRIRA.Decoder.Messages.HiSilicon.HiSiliconGuPowerControlTPCCnf typedMessage = message as NORRIRA.Decoder.Messages.HiSilicon.HiSiliconGuPowerControlTPCCnf;
            if (typedMessage != null)
            {
                FormatMessage(typedMessage, formatData, context);
                handled = true;
            }
            return handled;
        }
    }
}
