/*
 * Writes a decoded channel-measurement response into the formatter. First comes the reflected
 * SharedUtility output, then the header fields, then one array item per entry of
 * ChannelMeasurementList. The untyped overload casts a generic Message and reports a match, and
 * CreateFormatMessageHandler exposes it as a delegate.
 */
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Rendalor;
using NORRIRA.Decoder.Messages.Rendalor.SpecifiedBts;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Text.Rendalor.SpecifiedBts
{
    [Message(MessageIdentity.RendalorSSchDataRequest2Response)]
    public static class RendalorSSchDataRequest2Response
    {
        public static void FormatMessage(
            this global::NORRIRA.Decoder.Messages.Rendalor.SpecifiedBts.RendalorSSchDataRequest2Response message,
            FormatData formatter,
            TextDecoderContext context)
        {
            // Looked up by name on every call. When it is absent, only the fields below appear.
            System.Reflection.MethodInfo method = TextUtility.GetFormatMessageMethod(@"SharedUtility", System.Reflection.Assembly.GetExecutingAssembly());
            if (method != null)
            {
                method.Invoke(null, new object[] { message, formatter, context });
            }
            formatter.AddField(@"NoFrequency2", message.NoFrequency2);
            formatter.AddField(@"NumberOfMeasuredChannels", message.NumberOfMeasuredChannels);
            formatter.AddField(@"NoFrequency1", message.NoFrequency1);
            // Only the count decides whether the array is emitted: with 0 there is no
            // ChannelMeasurementList section; with any positive count, every list element becomes
            // one item between the Begin and End pairs.
            if(message.NumberOfMeasuredChannels>0)
            {
            formatter.BeginArray(@"ChannelMeasurementList", string.Empty);

                foreach(SchDataChannelMeasurement2 ii_0 in message.ChannelMeasurementList)
                {
                    formatter.BeginArrayItem(string.Empty);

                // FbiCheckPass is derived, not copied. A FrequencyNumber of 0 gives "OK", and any
                // other value, such as 5, gives "NG". FrequencyNumber itself is not written.
                formatter.AddField(@"FbiCheckPass", ii_0.FrequencyNumber == 0 ? "OK" : "NG", new object[] {  });
                formatter.AddField(@"ScramblingCode", ii_0.ScramblingCode);
                formatter.AddField(@"PrimarySecondaryCode", ii_0.PrimarySecondaryCode);
                formatter.AddField(@"SlotFormat", ii_0.SlotFormat);
                formatter.AddField(@"CodeNumber", ii_0.CodeNumber);
                formatter.AddField(@"CpichRscp", ii_0.CpichRscp);
                formatter.AddField(@"PschRscp", ii_0.PschRscp);
                formatter.AddField(@"PschEcNo", ii_0.PschEcNo);
                formatter.AddField(@"SSchRscp", ii_0.SSchRscp);
                formatter.AddField(@"SSchEcNo", ii_0.SSchEcNo);

                    formatter.EndArrayItem();
            }
            formatter.EndArray();
        }
        }

        /// <summary>
        /// Returns false and writes nothing for a null or differently typed message; otherwise it
        /// formats and returns true.
        /// </summary>
        public static bool FormatMessage(NORRIRA.DataModel.Message message,
            FormatData formatter,
            TextDecoderContext context)
        {
            bool result = false;
            global::NORRIRA.Decoder.Messages.Rendalor.SpecifiedBts.RendalorSSchDataRequest2Response concreteMessage =
                message as global::NORRIRA.Decoder.Messages.Rendalor.SpecifiedBts.RendalorSSchDataRequest2Response;

            if(concreteMessage != null)
            {
                FormatMessage(concreteMessage, formatter, context);
            result = true;
}
            return result;
        }

        /// <summary>
        /// The conversion picks whichever overload matches FormatMessageHandler.
        /// </summary>
        public static FormatMessageHandler CreateFormatMessageHandler()
        {
            return FormatMessage;
        }
    }
}
