/*
 * Turns a decoded finger measurement response into named fields and nested arrays on a FormatData
 * writer. The Message-typed FormatMessage casts its input and, on a match, hands it to the typed
 * extension overload. That overload first runs whatever method TextUtility.GetFormatMessageMethod
 * resolves under the name FormatMessage in the executing assembly. It then writes four header
 * values and one array item per measured channel, each item holding its own array of finger
 * entries. CreateFormatMessageHandler wraps FormatMessage in a FormatMessageHandler delegate for
 * callers that dispatch by message.
 */
namespace NORRIRA.Decoder.Text.Rendalor.SpecifiedBts
{
    using System.Reflection;
    using System.Workflow.ComponentModel;
    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages;
    using NORRIRA.Decoder.Messages.Rendalor;
    using NORRIRA.Decoder.Messages.Rendalor.SpecifiedBts;
    using NORRIRA.Decoder.Messages.SharedUtility;
    using NORRIRA.Decoder;
    using NORRIRA.Decoder.Text;
    using NORRIRA.Decoder.Text.Rendalor;
    using NORRIRA.IdentityRepository;

    [Message(MessageIdentity.RendalorSDataRequestFinger2Response)]
    public static class RendalorSDataRequestFinger2Response
    {
        /// <summary>
        /// Every Begin call here has a matching End call, closed in reverse order of opening, so a
        /// new channel or finger field must go between the matching BeginArrayItem and
        /// EndArrayItem.
        /// </summary>
        public static void FormatMessage(this NORRIRA.Decoder.Messages.Rendalor.SpecifiedBts.RendalorSDataRequestFinger2Response message, FormatData formatter, TextDecoderContext context)
        {
            // The method is looked up by name on every call; if one is found it is invoked as a
            // static method with the same three arguments, so whatever it writes comes before the
            // header fields.
            MethodInfo formatMessageMethod = TextUtility.GetFormatMessageMethod("FormatMessage", System.Reflection.Assembly.GetExecutingAssembly());
            if (formatMessageMethod != null)
            {
                formatMessageMethod.Invoke(null, new object[] { message, formatter, context });
            }
            formatter.AddField("NumberOfMeasuredChannels", message.NumberOfMeasuredChannels);
            formatter.AddField("NumberOfMeasuredFingers", message.NumberOfMeasuredFingers);
            formatter.AddField("NoFrequency1", message.NoFrequency1);
            formatter.AddField("NoFrequency2", message.NoFrequency2);
            // The channel array is opened only when the channel count is positive; with zero, no
            // MeasuredChannelList_ array is written at all. The loop walks MeasuredChannelList in
            // full, so the count decides whether the array appears, not how many items it holds.
            if (message.NumberOfMeasuredChannels > 0)
            {
                formatter.BeginArray("MeasuredChannelList_", string.Empty);
                foreach (FingerMeasurementData2 data in message.MeasuredChannelList)
                {
                    formatter.BeginArrayItem(string.Empty);
                    formatter.AddField("FrequencyNumber", data.FrequencyNumber);
                    formatter.AddField("ScramblingCode", data.ScramblingCode);
                    formatter.AddField("PrimarySecondaryCode", data.PrimarySecondaryCode);
                    formatter.AddField("SlotFormat", data.SlotFormat);
                    formatter.AddField("CodeNumber", data.CodeNumber);
                    formatter.AddField("RssiInstantValue", data.RssiInstantValue);
                    // The finger array is opened for every channel, so a channel with no fingers
                    // still yields an empty Fingers_ array; NumberOfMeasuredFingers is only
                    // written as a field and does not bound this loop.
                    formatter.BeginArray("Fingers_", string.Empty);
                    foreach (FingerData data2 in data.Fingers)
                    {
                        formatter.BeginArrayItem(string.Empty);
                        formatter.AddField("FingerDelayQuantity", data2.FingerDelayQuantity);
                        formatter.AddField("FingerRscp", data2.FingerRscp);
                        formatter.EndArrayItem();
                    }
                    formatter.EndArray();
                    formatter.EndArrayItem();
                }
                formatter.EndArray();
            }
        }

        public static bool FormatMessage(Message message, FormatData formatter, TextDecoderContext context)
        {
            bool flag = false;
            // The as cast yields null for a null message or a message of any other type; nothing
            // is then written and false is returned.
            NORRIRA.Decoder.Messages.Rendalor.SpecifiedBts.RendalorSDataRequestFinger2Response response = message as NORRIRA.Decoder.Messages.Rendalor.SpecifiedBts.RendalorSDataRequestFinger2Response;
            if (response != null)
            {
                // Because response has the typed message type, overload resolution picks the typed
                // extension overload here, not this Message overload.
                FormatMessage(response, formatter, context);
                flag = true;
            }
            return flag;
        }

        public static FormatMessageHandler CreateFormatMessageHandler()
        {
            // The signature of the FormatMessageHandler delegate decides which FormatMessage
            // overload is bound here.
            return new FormatMessageHandler(RendalorSDataRequestFinger2Response.FormatMessage);
        }
    }
}
