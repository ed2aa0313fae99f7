/*
 * Handles the IP recording stop success response, which adds no fields of its own. The public
 * FormatMessage checks the runtime type and forwards only this message type to the private
 * overload. That overload decodes the message and, after a successful decode, invokes a
 * FormatMessage method obtained from TextUtility for the executing assembly. That call is the only
 * output this message gets.
 */
using System.Reflection;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.OnDeviceIPRecording;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Text.OnDeviceIPRecording
{
    /// <summary> Start stop success </summary>
    [global::System.ComponentModel.DisplayName("IP Recording Stop Response Success")]
    [global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [MessageAttribute(MessageIdentity.OnDeviceIPRecordingStopResponseSuccess)]
    public static class OnDeviceIPRecordingStopResponseSuccess
    {
        private static void FormatMessage(Messages.OnDeviceIPRecording.OnDeviceIPRecordingStopResponseSuccess message, FormatData formatData, TextDecoderContext context)
        {
            if (!message.TryDecodeMessage()) return;

            // Invoke passes a null target, so the returned method must be static. A null lookup
            // result skips the call and writes nothing.
            MethodInfo decoderMethodInfo = TextUtility.GetFormatMessageMethod("FormatMessage", Assembly.GetExecutingAssembly());
            if (decoderMethodInfo != null)
                decoderMethodInfo.Invoke(null, new object[] { message, formatData, context });
        }

        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            var isDecoded = false;

            if (message is Messages.OnDeviceIPRecording.OnDeviceIPRecordingStopResponseSuccess)
            {
                FormatMessage((Messages.OnDeviceIPRecording.OnDeviceIPRecordingStopResponseSuccess)message, formatData, context);
                isDecoded = true;
            }

            // True reflects the type match alone.
            return isDecoded;
        }
    }
}
