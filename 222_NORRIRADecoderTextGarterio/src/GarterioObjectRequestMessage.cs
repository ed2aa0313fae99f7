/*
 * Turns a Garterio object request message into text fields on a FormatData. The public
 * FormatMessage checks the incoming Message's runtime type and hands a match to the private
 * overload. That overload decodes the message and writes its scan id, device id and scan number
 * inside one IE block. CreateFormatMessageHandler wraps FormatMessage in a FormatMessageHandler
 * delegate.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Garterio;
using NORRIRA.Equipment.Frames.Garterio.Enums;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Text.Garterio
{
    [MessageAttribute(MessageIdentity.GarterioObjectRequest)]
    public static class GarterioObjectRequestMessage
    {
        
        /// <summary>
        /// Returns true whenever message is this request type, even if decoding later fails and
        /// nothing is written. A null message or any other type makes the as cast yield null, so it
        /// returns false without touching formatData.
        /// </summary>
        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            global::NORRIRA.Decoder.Messages.Garterio.GarterioObjectRequestMessage garterioObjectRequestMessage = message as global::NORRIRA.Decoder.Messages.Garterio.GarterioObjectRequestMessage;
            if (garterioObjectRequestMessage != null)
            {
                FormatMessage(garterioObjectRequestMessage, formatData, context);
                return true;
            }

            return false;
        }

		public static FormatMessageHandler CreateFormatMessageHandler()
		{
			return new FormatMessageHandler(GarterioObjectRequestMessage.FormatMessage);
		}

        /// <summary>
        /// context is not read here. When TryDecodeMessage returns false nothing is written, not
        /// even an empty IE block, so BeginIE and EndIE are always called as a pair.
        /// </summary>
        [SuppressMessage("Microsoft.Usage", "CA1801", Justification = "context is never used, but signature must look this way")]
        private static void FormatMessage(global::NORRIRA.Decoder.Messages.Garterio.GarterioObjectRequestMessage message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                formatData.BeginIE("Garterio Object Request");
                formatData.AddField(global::NORRIRA.Decoder.Messages.Garterio.GarterioObjectRequestMessage.ScanIdKey, ((global::NORRIRA.Decoder.Messages.Garterio.GarterioObjectRequestMessage)message).ScanId);
                formatData.AddField(global::NORRIRA.Decoder.Messages.Garterio.GarterioObjectRequestMessage.DeviceIdKey, ((global::NORRIRA.Decoder.Messages.Garterio.GarterioObjectRequestMessage)message).DeviceId);
                formatData.AddField(global::NORRIRA.Decoder.Messages.Garterio.GarterioObjectRequestMessage.ScanNumberKey, ((global::NORRIRA.Decoder.Messages.Garterio.GarterioObjectRequestMessage)message).ScanNumber);
                formatData.EndIE();
            }
        }
    }
}
