/*
 * Formats a version 2 carrier frequency response. After a FormatIE method found through reflection
 * writes its output, the measured channel numbers and the frequencies are paired by index and
 * emitted as one array of text items, so both lists must line up position by position. The bool
 * overload type-checks generic messages, and CreateFormatMessageHandler exposes it as a delegate.
 */
namespace NORRIRA.Decoder.Text.Rendalor.MulticarrierMeasurement
{
    using System;
    using System.Globalization;
    using Messages = NORRIRA.Decoder.Messages.Rendalor.MulticarrierMeasurement;

    [global::NORRIRA.Decoder.Framework.Text.MessageAttribute(global::NORRIRA.IdentityRepository.MessageIdentity.RendalorCarrierFrequencyResponseVersion2)]
    public static class RendalorCarrierFrequencyResponseVersion2
    {
        public static void FormatMessage(this Messages.RendalorCarrierFrequencyResponseVersion2 message, global::NORRIRA.Decoder.Framework.Text.FormatData formatter, global::NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            System.Reflection.MethodInfo dynMethod = global::NORRIRA.Decoder.Framework.Text.TextUtility.GetFormatMessageMethod("FormatIE", typeof(RendalorCarrierFrequencyResponseVersion2).Assembly);
            if (dynMethod != null)
            {
                dynMethod.Invoke(null, new object[]
					{
						message,
						formatter,
						context
					});
            }
            // Only complete pairs are shown: with 5 channel numbers and 3 frequencies, 3 items are
            // written and the extra channels are dropped.
            int numberOfElements = Math.Min(message.MeasuredChannelNumbers.Count, message.Frequencies.Count);
            // When either list is empty, no array is begun, so the output has no empty Value
            // array.
            if (numberOfElements > 0)
            {
                formatter.BeginArray(TextResources.Value.Localize(), string.Empty);
                for (int i = 0; i < numberOfElements; i++)
                {
                    // Each item's label holds the frequency in megahertz followed by the channel
                    // number, formatted with invariant culture. The item has no children and is
                    // closed at once, which keeps the begin and end calls balanced.
                    formatter.BeginArrayItem(string.Format(CultureInfo.InvariantCulture, TextResources.ValueFormat.Localize(), message.Frequencies[i].Megahertz, message.MeasuredChannelNumbers[i]));
                    formatter.EndArrayItem();
                }
                formatter.EndArray();
            }
        }

        public static bool FormatMessage(global::NORRIRA.DataModel.Message message, global::NORRIRA.Decoder.Framework.Text.FormatData formatter, global::NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            bool retVal = false;
            Messages.RendalorCarrierFrequencyResponseVersion2 ie = message as Messages.RendalorCarrierFrequencyResponseVersion2;
            if (ie != null)
            {
                FormatMessage(ie, formatter, context);
                retVal = true;
            }
            return retVal;
        }

        public static global::NORRIRA.Decoder.Framework.Text.FormatMessageHandler CreateFormatMessageHandler()
        {
            return new global::NORRIRA.Decoder.Framework.Text.FormatMessageHandler(FormatMessage);
        }
    }
}
