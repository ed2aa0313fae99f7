/*
 * Writes the RendalorUMeasuredResultRequestResponse message as text. Reflected-method output comes
 * first, then the channel count and two antenna values, then a MeasuredChannelList array with one
 * item per channel. Each item starts at the scrambling code and writes no frequency number. RSCP,
 * Ec/No and SIR follow, each as a Specified flag plus maximum, minimum and average. The
 * Message-typed overload accepts only this type and returns whether it wrote anything.
 */
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Rendalor.UnspecifiedBts;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;
using M = NORRIRA.Decoder.Messages.Rendalor.UnspecifiedBts.RendalorUMeasuredResultRequestResponse;
using Framework = NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Text.Rendalor.UnspecifiedBts
{
    /// <summary>
    /// Format of RendalorUMeasuredResultRequestResponse message
    /// </summary>
    [Message((MessageIdentity)38444)]
    public static class RendalorUMeasuredResultRequestResponse
    {
        public static void FormatMessage(this M message, FormatData formatter, TextDecoderContext context)
        {
            // Invoked before the header fields, so anything it writes appears first. A null lookup
            // skips it, and the fields below are still written.
            var desMethod = Framework.Text.TextUtility.GetFormatMessageMethod(TextUtility.DEFAULT_FORMAT_MESSAGE_METHOD_NAME, System.Reflection.Assembly.GetExecutingAssembly());
            
            if (desMethod != null)
            {
                desMethod.Invoke(null, new object[] { message, formatter, context });
            }
			
			formatter.AddField("NumberOfMeasuredChannels", message.NumberOfMeasuredChannels);
			formatter.AddField("NoAntenna1", message.NoAntenna1);
			formatter.AddField("NoAntenna2", message.NoAntenna2);
			
			// Only the count gates the array. A count of 0 writes no array at all. A count of 2
			// with a list of three entries writes three items, because the loop follows the list.
			if (message.NumberOfMeasuredChannels > 0)
			{
				formatter.BeginArray("MeasuredChannelList", string.Empty);
                foreach (var instance in message.MeasuredChannelList)
				{
					// BeginArrayItem and EndArrayItem bracket every channel, and EndArray closes
					// the array after the last item. Removing either end call would leave the
					// formatter's nesting unbalanced.
					formatter.BeginArrayItem(string.Empty);
				formatter.AddField("ScramblingCode", instance.ScramblingCode);
				formatter.AddField("PrimarySecondaryCode", instance.PrimarySecondaryCode);
				formatter.AddField("SlotFormat", instance.SlotFormat);
				formatter.AddField("CodeNumber", instance.CodeNumber);
				// The values after each Specified flag are written regardless of whether that flag
				// is set.
				formatter.AddField("RscpSpecified", instance.RscpSpecified);
				formatter.AddField("RscpMaximum", instance.RscpMaximum);
				formatter.AddField("RscpMinimum", instance.RscpMinimum);
				formatter.AddField("RscpAverage", instance.RscpAverage);
				formatter.AddField("EcNoSpecified", instance.EcNoSpecified);
				formatter.AddField("EcNoMaximum", instance.EcNoMaximum);
				formatter.AddField("EcNoMinimum", instance.EcNoMinimum);
				formatter.AddField("EcNoAverage", instance.EcNoAverage);
				formatter.AddField("SirSpecified", instance.SirSpecified);
				formatter.AddField("SirMaximum", instance.SirMaximum);
				formatter.AddField("SirMinimum", instance.SirMinimum);
				formatter.AddField("SirAverage", instance.SirAverage);
					formatter.EndArrayItem();
				}
				formatter.EndArray();
			}
        }

        public static bool FormatMessage(Message message, FormatData formatter, TextDecoderContext context)
        {
            bool isFormatted = false;
            // Returns true only for a non-null message of this type. Anything else returns false
            // and writes nothing.
            var realMessage = message as M;
            if (realMessage != null)
            {
                FormatMessage(realMessage, formatter, context);

                isFormatted = true;
            }
            return isFormatted;
        }

        public static FormatMessageHandler CreateFormatMessageHandler()
        {
            return new FormatMessageHandler(FormatMessage);
        }
    }
}
