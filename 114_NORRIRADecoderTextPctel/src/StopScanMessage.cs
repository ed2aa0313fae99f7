/*
 * Formats a PCTEL stop-scan message as text. After a successful decode, it first writes the fields
 * shared by object responses through a formatter found by reflection, then the device id, scan id
 * and API status. The public overload filters by type and forwards matches to the private typed
 * overload; a failed decode leaves the output untouched.
 */
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.Reflection;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Pctel;
using NORRIRA.Decoder.Text.Pctel.Tables;
using NORRIRA.Equipment.Frames.PCTEL.Enums;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Text.Pctel
{
    /// <summary>
    /// Defines PCTEL Stop Scan Message.
    /// </summary>
    [Message(MessageIdentity.StopScanCommand)]
    [Obfuscation(Exclude = true, Feature = "renaming")]
    [DisplayName("Stop Scan Message")]
    public static class StopScanMessage
    {
        [SuppressMessage("Microsoft.Usage",
            "CA1801:ReviewUnusedParameters",
            Justification =
                "context is never used, but signature must look this way")]
        private static void FormatMessage(
            NORRIRA.Decoder.Messages.Pctel.StopScanMessage message,
            FormatData formatData,
            TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                // Get the base types which are 
                // handled by the generic message formatter
                // PctelObjectResponseMessage
                MethodInfo action;
                // The shared formatter is looked up by its full type name inside this assembly.
                // When the lookup returns null, the shared fields are silently omitted and only
                // the stop-scan fields follow.
                Assembly assembly = Assembly.GetExecutingAssembly();

                action = TextUtility.GetFormatMessageMethod(
                    "NORRIRA.Decoder.Text.Pctel.PctelObjectResponseMessage",
                    assembly);
                if (action != null)
                {
                    // The method is invoked with a null target, so it must be static and accept
                    // this message, the format data and the context, in that order.
                    action.Invoke(null, new object[] { message,formatData,context});
                }

                formatData.AddField("Device Id", message.DeviceId);
                formatData.AddField("Scan Id", message.ScanId);
                // The raw code appears in parentheses before its short description, so a status of
                // 3 prints as "(3) " followed by that description.
                formatData.AddField("ApiStatus",
                    string.Format(
                    CultureInfo.InvariantCulture,
                    "({0}) {1}",
                    message.ApiStatus,
                    ExtendsApiStatus.ShortDescription(message.ApiStatus)));
            }
        }

        [Obfuscation(Exclude = true, Feature = "renaming")]
        public static bool FormatMessage(
            Message message,
            FormatData formatData,
            TextDecoderContext context)
        {
            bool ret = false;
            NORRIRA.Decoder.Messages.Pctel.StopScanMessage m;
            m = message as NORRIRA.Decoder.Messages.Pctel.StopScanMessage;

            if (m != null)
            {
                FormatMessage(m, formatData, context);
                ret = true;
            }

            return ret;
        }
    }
}
