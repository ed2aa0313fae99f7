/*
 * Writes a stop-signal-scan message as text: the public FormatMessage type-checks the message, and
 * the private overload decodes it and writes its ScanId as the only field.
 */
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;

using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.RohdeSchwarz;

namespace NORRIRA.Decoder.Text.RohdeSchwarz
{
    [MessageAttribute(IdentityRepository.MessageIdentity.RohdeSchwarzStopSignalScan)]
    [DisplayName("Stop scan message")]
    public static class RohdeSchwarzStopSignalScan
    {
        [SuppressMessage("Microsoft.Usage", "CA1801", Justification = "context is never used, but signature must look this way")]
        private static void FormatMessage(NORRIRA.Decoder.Messages.RohdeSchwarz.RohdeSchwarzStopSignalScan message, FormatData formatData, TextDecoderContext context)
        {
            // If decoding fails no field is written, though the public entry still returns true.
            if (message.TryDecodeMessage())
            {
                
                    formatData.AddField("ScanId", message.ScanId);
                
            }
        }

        /// <summary>
        /// Returns false only for a null or differently typed message.
        /// </summary>
        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            var ret = false;
            var rsMessage = message as NORRIRA.Decoder.Messages.RohdeSchwarz.RohdeSchwarzStopSignalScan;


            if (rsMessage != null)
            {
                FormatMessage(rsMessage, formatData, context);
                ret = true;
            }

            return ret;
        }
    }
}
