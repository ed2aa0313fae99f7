/*
 * Writes a decoded measured-result response into the formatter. The typed FormatMessage first runs
 * a SharedUtility formatter found by reflection, then adds the message's own fields and one array
 * item per measured channel. The untyped overload casts a generic Message and reports whether it
 * matched, and CreateFormatMessageHandler hands that overload out as a delegate.
 */
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Rendalor;
using NORRIRA.Decoder.Messages.Rendalor.SpecifiedBts;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Text.Rendalor.SpecifiedBts
{
    [Message(MessageIdentity.RendalorSMeasuredResultRequestResponse)]
    public static class RendalorSMeasuredResultRequestResponse
    {
        public static void FormatMessage(
            this global::NORRIRA.Decoder.Messages.Rendalor.SpecifiedBts.RendalorSMeasuredResultRequestResponse message,
            FormatData formatter,
            TextDecoderContext context)
        {
            // The shared formatter is looked up by name in this assembly on every call. When the
            // lookup gives null, only the fields below are written; when it succeeds, its output
            // comes before them.
            System.Reflection.MethodInfo method = TextUtility.GetFormatMessageMethod(@"SharedUtility", System.Reflection.Assembly.GetExecutingAssembly());
            if (method != null)
            {
                method.Invoke(null, new object[] { message, formatter, context });
            }
            formatter.AddField(@"NoAntenna1", message.NoAntenna1);
            formatter.AddField(@"NoAntenna2", message.NoAntenna2);
            formatter.AddField(@"NumberOfMeasuredChannels", message.NumberOfMeasuredChannels);
            // The array depends on the count field, not on the list. With NumberOfMeasuredChannels
            // 0 no MeasuredChannelList section appears at all. With 3, one array is opened and
            // every element of the list becomes one item.
            if(message.NumberOfMeasuredChannels>0)
            {
            formatter.BeginArray(@"MeasuredChannelList", string.Empty);

                foreach(MeasuredChannel ii_0 in message.MeasuredChannelList)
                {
                    // BeginArrayItem pairs with EndArrayItem, and BeginArray with EndArray below,
                    // so keep the per-channel fields between them.
                    formatter.BeginArrayItem(string.Empty);

                formatter.AddField(@"ScramblingCode", ii_0.ScramblingCode);
                formatter.AddField(@"PrimarySecondaryCode", ii_0.PrimarySecondaryCode);
                formatter.AddField(@"SlotFormat", ii_0.SlotFormat);
                formatter.AddField(@"CodeNumber", ii_0.CodeNumber);
                // Rscp, EcNo and Sir are each written as a Specified flag followed by maximum,
                // minimum and average, and the three values are written whatever the flag holds.
                formatter.AddField(@"RscpSpecified", ii_0.RscpSpecified);
                formatter.AddField(@"RscpMaximum", ii_0.RscpMaximum);
                formatter.AddField(@"RscpMinimum", ii_0.RscpMinimum);
                formatter.AddField(@"RscpAverage", ii_0.RscpAverage);
                formatter.AddField(@"EcNoSpecified", ii_0.EcNoSpecified);
                formatter.AddField(@"EcNoMaximum", ii_0.EcNoMaximum);
                formatter.AddField(@"EcNoMinimum", ii_0.EcNoMinimum);
                formatter.AddField(@"EcNoAverage", ii_0.EcNoAverage);
                formatter.AddField(@"SirSpecified", ii_0.SirSpecified);
                formatter.AddField(@"SirMaximum", ii_0.SirMaximum);
                formatter.AddField(@"SirMinimum", ii_0.SirMinimum);
                formatter.AddField(@"SirAverage", ii_0.SirAverage);

                    formatter.EndArrayItem();
            }
            formatter.EndArray();
        }
        }

        /// <summary>
        /// Returns false and writes nothing when message is null or of another type; otherwise it
        /// formats through the typed overload and returns true.
        /// </summary>
        public static bool FormatMessage(NORRIRA.DataModel.Message message,
            FormatData formatter,
            TextDecoderContext context)
        {
            bool result = false;
            global::NORRIRA.Decoder.Messages.Rendalor.SpecifiedBts.RendalorSMeasuredResultRequestResponse concreteMessage =
                message as global::NORRIRA.Decoder.Messages.Rendalor.SpecifiedBts.RendalorSMeasuredResultRequestResponse;

            if(concreteMessage != null)
            {
                FormatMessage(concreteMessage, formatter, context);
            result = true;
}
            return result;
        }

        /// <summary>
        /// The method group converts to the FormatMessage overload that matches the
        /// FormatMessageHandler delegate's signature.
        /// </summary>
        public static FormatMessageHandler CreateFormatMessageHandler()
        {
            return FormatMessage;
        }
    }
}
