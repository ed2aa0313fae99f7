using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.RohdeSchwarz;
using NORRIRA.Equipment.Frames.RohdeSchwarz.Shared;
using NORRIRA.Equipment.Frames.RohdeSchwarz.Wcdma;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Framework.MessageIdentification;

namespace NORRIRA.Decoder.Text.RohdeSchwarz
{
    /// <summary>
    /// Format methods for the Rohde and Schwarz version information
    /// </summary>
    [Message(MessageIdentity.RohdeSchwarzVersionInformation)]
    [DisplayName("Version Information")]
    public static class RohdeSchwarzVersionInformation
    {
        #region Rohde and Schwarz Version Information format method
        /// <summary>
        /// Formats a Rohde and Schwarz version information message into the format specified in a format data class
        /// </summary>
        /// <param name="message">The Rohde and Schwarz version information message to format</param>
        /// <param name="formatData">The format data class to specify the Rohde and Schwarz message format</param>
        /// <param name="context">The context for the text decoder</param>
        [SuppressMessage("Microsoft.Usage", "CA1801", Justification = "context is never used, but signature must look this way")]
        public static bool FormatMessage(Message message, NORRIRA.Decoder.Framework.Text.FormatData formatData, TextDecoderContext context)
        {
            bool isDecoded = false;

            NORRIRA.Decoder.Messages.RohdeSchwarz.RohdeSchwarzVersionInformation msg = message as NORRIRA.Decoder.Messages.RohdeSchwarz.RohdeSchwarzVersionInformation;
            if (msg != null)
            {
                FormatMessage(msg, formatData);
                isDecoded = true;
            }

            return isDecoded;
        }
        #endregion

        #region Helper method
        private static void FormatMessage(NORRIRA.Decoder.Messages.RohdeSchwarz.RohdeSchwarzVersionInformation message, NORRIRA.Decoder.Framework.Text.FormatData formatData)
        {
            if (message.TryDecodeMessage())
            {
                if (!string.IsNullOrEmpty(message.Information))
                {
                    formatData.AddTextBody(message.Information);
                }
                else
                {
                    formatData.AddField("Main version", message.MainVersion);
                    formatData.AddField("Sub version", message.SubVersion);
                    formatData.AddField("Major version", message.MajorVersion);
                    formatData.AddField("Minor version", message.MinorVersion);
                    formatData.AddField("Patch version", message.PatchVersion);
                    formatData.AddField("QFE version", message.QfeVersion);
                    formatData.AddField("Basic interface version", message.BasicInterfaceVersion);
                    formatData.AddField("Application interface version", message.ApplicationInterfaceVersion);
                }
            }
        }
        #endregion
    }
}
