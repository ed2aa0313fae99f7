/*
 * Formats an Ftch Power Up Function Completion message as text. The public FormatMessage checks
 * the type, and the private overload decodes the message and runs any reflected FormatMessage
 * hook. It then writes the layer 2 header, LOC IND, the location block when present, the RESERVED
 * field and the CRC.
 */
using System.Text;
using System.ComponentModel;
using System.Reflection;

using NORRIRA;
using NORRIRA.DataModel;

using NORRIRA.Decoder;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Cdma;

using NORRIRA.Decoder.Text.Cdma.Tables;

namespace NORRIRA.Decoder.Text.Cdma
{
    [NORRIRA.Decoder.Framework.Text.Message((NORRIRA.IdentityRepository.MessageIdentity)25630)][DisplayName("Power Up Function Completion")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class FtchPowerUpFunctionCompletion
    {
        #region Message Formatter

        private static void FormatMessage(NORRIRA.Decoder.Messages.Cdma.FtchPowerUpFunctionCompletion message, FormatData formatData, TextDecoderContext context)
        {
            // If decoding fails nothing is written, yet the public method still reports true.
            if (!message.TryDecodeMessage()) { return; }

            MethodInfo del = TextUtility.GetFormatMessageMethod("FormatMessage", Assembly.GetExecutingAssembly());
            if (del != null)
            {
                del.Invoke(null, new object[] { message, formatData, context });
            }

            IeConditionalCdmaLayer2Header_FTCH.FormatIE(message.layer2Block, formatData, context);
            formatData.AddField("LOC IND", message.LOC_IND);
            
            // The location block is null when the message carries none. LOC IND itself is printed
            // either way, so the flag appears even without the block.
            if (message.OptionalINCL_LOC_IND != null)
            {
                formatData.AddField("RESERVED 1", message.OptionalINCL_LOC_IND.RESERVED_1);
                formatData.AddField("MS LAT", message.OptionalINCL_LOC_IND.MS_LAT);
                formatData.AddField("MS LONG", message.OptionalINCL_LOC_IND.MS_LONG);
                // These three calls pass a formatted display string plus the raw value as a
                // separate argument, unlike the single-value AddField calls above.
                formatData.AddField("MS LAT DEG", string.Format("{0}", message.OptionalINCL_LOC_IND.HOURS), message.OptionalINCL_LOC_IND.HOURS);
                formatData.AddField("MS LON DEG", string.Format("{0}", message.OptionalINCL_LOC_IND.MINUTES), message.OptionalINCL_LOC_IND.MINUTES);
                formatData.AddField("MS SECS", string.Format("{0}", message.OptionalINCL_LOC_IND.SECONDS), message.OptionalINCL_LOC_IND.SECONDS);
            }

            formatData.AddField("RESERVED", message.RESERVED);

            // The CRC goes last, at the top level, after the optional location block.
            IeConditionalCrc16Bits.FormatIE(message.CRC, formatData, context);
        }

        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            var m = message as NORRIRA.Decoder.Messages.Cdma.FtchPowerUpFunctionCompletion;
            if (m != null) { FormatMessage(m, formatData, context); return true; }
            else { return false; }

        }

        #endregion
    }
}
