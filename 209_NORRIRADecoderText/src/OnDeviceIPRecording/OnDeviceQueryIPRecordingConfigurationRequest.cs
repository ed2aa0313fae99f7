/*
 * Handles the query IP recording configuration request, which carries no fields that this class
 * renders. The public FormatMessage tests the runtime type and forwards only this message type to
 * the private overload. That overload decodes the message and, after a successful decode, invokes
 * a FormatMessage method obtained from TextUtility for the executing assembly. Any text this
 * message produces comes from that invoked method.
 */
using System.Reflection;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.OnDeviceIPRecording;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Text.OnDeviceIPRecording
{
    /// <summary> Request IP Recording Configuration</summary>
    [global::System.ComponentModel.DisplayName("Query IP Recording Configuration Request")]
    [global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [MessageAttribute(MessageIdentity.OnDeviceQueryIPRecordingConfigurationRequest)]
    public static class OnDeviceQueryIPRecordingConfigurationRequest
    {
        private static void FormatMessage(Messages.OnDeviceIPRecording.OnDeviceQueryIPRecordingConfigurationRequest message, FormatData formatData, TextDecoderContext context)
        {
            // If decoding fails the invoke below is skipped, so formatData is left as it was.
            if (!message.TryDecodeMessage()) return;

            // The method is called with a null target, so it must be static, and it receives this
            // overload's three arguments unchanged.
            MethodInfo decoderMethodInfo = TextUtility.GetFormatMessageMethod("FormatMessage", Assembly.GetExecutingAssembly());
            if (decoderMethodInfo != null)
                decoderMethodInfo.Invoke(null, new object[] { message, formatData, context });

        }

        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            var isDecoded = false;

            if (message is Messages.OnDeviceIPRecording.OnDeviceQueryIPRecordingConfigurationRequest)
            {
                FormatMessage((Messages.OnDeviceIPRecording.OnDeviceQueryIPRecordingConfigurationRequest)message, formatData, context);
                isDecoded = true;
            }

            // Returns true for a matching type even when decoding failed and nothing was written.
            return isDecoded;
        }
    }
}
