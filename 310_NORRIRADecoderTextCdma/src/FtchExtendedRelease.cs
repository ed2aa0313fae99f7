/*
 * Formats an Ftch Extended Release message as text. The public FormatMessage accepts any Message
 * and returns true only for this type. The private overload then decodes the message, runs any
 * reflected FormatMessage hook, and writes the layer 2 header, one nested Extended Release element
 * and the CRC.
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
    [NORRIRA.Decoder.Framework.Text.Message((NORRIRA.IdentityRepository.MessageIdentity)25633)][DisplayName("Extended Release")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class FtchExtendedRelease
    {
        #region Message Formatter

        private static void FormatMessage(NORRIRA.Decoder.Messages.Cdma.FtchExtendedRelease message, FormatData formatData, TextDecoderContext context)
        {
            // A failed decode ends formatting with no fields written, even though the public
            // overload still returns true.
            if (!message.TryDecodeMessage()) { return; }

            MethodInfo del = TextUtility.GetFormatMessageMethod("FormatMessage", Assembly.GetExecutingAssembly());
            if (del != null)
            {
                del.Invoke(null, new object[] { message, formatData, context });
            }

            IeConditionalCdmaLayer2Header_FTCH.FormatIE(message.layer2Block, formatData, context);
            // The whole release body sits in one nested element, headed by its name and value
            // text. EndIE closes that element before the CRC is written at the top level.
            formatData.BeginIE(IeExtendedRelease.GetName(message.ExtendedRelease), IeExtendedRelease.GetValueText(message.ExtendedRelease));
            IeExtendedRelease.FormatIE(message.ExtendedRelease, formatData, context);
            formatData.EndIE();
            IeConditionalCrc16Bits.FormatIE(message.CRC, formatData, context);
        }

        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            var m = message as NORRIRA.Decoder.Messages.Cdma.FtchExtendedRelease;
            if (m != null) { FormatMessage(m, formatData, context); return true; }
            else { return false; }
        }

        #endregion
    }
}
