/*
 * Renders the IP event report message as text fields. The public FormatMessage accepts any Message
 * and passes it to the private overload only when its runtime type is this message class. That
 * overload decodes the message, invokes a FormatMessage method obtained from TextUtility for the
 * executing assembly, and then adds a single Event field.
 */
using System;
using System.Reflection;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.OnDeviceIPRecording;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Text.OnDeviceIPRecording
{
    /// <summary> Get the status of the IP recording engine </summary>
    [global::System.ComponentModel.DisplayName("IP Event Report")]
    [global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [MessageAttribute(MessageIdentity.OnDeviceIPRecordingEventReport)]
    public static class OnDeviceIPRecordingEventReport
    {
        private static void FormatMessage(Messages.OnDeviceIPRecording.OnDeviceIPRecordingEventReport message, FormatData formatData, TextDecoderContext context)
        {
            // When TryDecodeMessage returns false, formatting stops here and no Event field is
            // added.
            if (!message.TryDecodeMessage()) return;

            // The looked-up method runs before the Event field is added, so anything it writes to
            // formatData comes first. Invoke is given a null target, so only a static method can
            // be called this way.
            MethodInfo decoderMethodInfo = TextUtility.GetFormatMessageMethod("FormatMessage", Assembly.GetExecutingAssembly());
            if (decoderMethodInfo != null)
                decoderMethodInfo.Invoke(null, new object[] { message, formatData, context });

            String decodedValue = String.Empty;

            // Format Event
            decodedValue = String.Format("{0}", message.Event);
            // The value is message.Event converted with String.Format and {0}, which gives its
            // ToString text, or an empty string when it is null.
            formatData.AddField("Event", decodedValue);
        }

        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            var isDecoded = false;

            if (message is Messages.OnDeviceIPRecording.OnDeviceIPRecordingEventReport)
            {
                FormatMessage((Messages.OnDeviceIPRecording.OnDeviceIPRecordingEventReport)message, formatData, context);
                isDecoded = true;
            }

            // True means only that the type matched; it stays true even when decoding failed and
            // nothing was written.
            return isDecoded;
        }
    }
}
