/*
 * Renders the IP recording start failure response as a single Error Cause field. The public
 * FormatMessage accepts any Message and passes it on only when its runtime type matches. The
 * private overload decodes the message, invokes a FormatMessage method obtained from TextUtility
 * for the executing assembly, and then adds the field.
 */
using System;
using System.Reflection;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.OnDeviceIPRecording;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Text.OnDeviceIPRecording
{
    /// <summary> Start response failure </summary>
    [global::System.ComponentModel.DisplayName("IP Recording Start Response Failure")]
    [global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [MessageAttribute(MessageIdentity.OnDeviceIPRecordingStartResponseFailure)]
    public static class OnDeviceIPRecordingStartResponseFailure
    {
        private static void FormatMessage(Messages.OnDeviceIPRecording.OnDeviceIPRecordingStartResponseFailure message, FormatData formatData, TextDecoderContext context)
        {
            // A failed decode ends formatting here, leaving formatData without the Error Cause
            // field.
            if (!message.TryDecodeMessage()) return;

            // The looked-up method must be static, because Invoke gets a null target. It receives
            // the same three arguments in this overload's order.
            MethodInfo decoderMethodInfo = TextUtility.GetFormatMessageMethod("FormatMessage", Assembly.GetExecutingAssembly());
            if (decoderMethodInfo != null)
                decoderMethodInfo.Invoke(null, new object[] { message, formatData, context });

            String decodedValue = String.Empty;

            // Format ErrorCause
            decodedValue = String.Format("{0}", message.ErrorCause);
            // ErrorCause becomes text through String.Format and {0}, which uses its ToString
            // result, or an empty string when it is null.
            formatData.AddField("Error Cause", decodedValue);
        }

        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            var isDecoded = false;

            if (message is Messages.OnDeviceIPRecording.OnDeviceIPRecordingStartResponseFailure)
            {
                FormatMessage((Messages.OnDeviceIPRecording.OnDeviceIPRecordingStartResponseFailure)message, formatData, context);
                isDecoded = true;
            }

            // False means the message was some other type and nothing was written; true does not
            // mean decoding succeeded.
            return isDecoded;
        }
    }
}
