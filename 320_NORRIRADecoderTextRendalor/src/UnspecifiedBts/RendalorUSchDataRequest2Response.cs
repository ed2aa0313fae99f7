/*
 * Writes the RendalorUSchDataRequest2Response message as text. Reflected-method output comes
 * first, then a header of channel count and two frequency values, then one array item per entry in
 * ChannelMeasurementList. Each item turns the frequency number into one of two labels, then writes
 * the codes, the slot format and five single measurements. The Message-typed overload checks the
 * type and reports success.
 */
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Rendalor.UnspecifiedBts;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;
using M = NORRIRA.Decoder.Messages.Rendalor.UnspecifiedBts.RendalorUSchDataRequest2Response;
using Framework = NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Text.Rendalor.UnspecifiedBts
{
    /// <summary>
    /// Format of RendalorUSchDataRequest2Response message
    /// </summary>
    [Message((MessageIdentity)38451)]
    public static class RendalorUSchDataRequest2Response
    {
        public static void FormatMessage(this M message, FormatData formatter, TextDecoderContext context)
        {
            var desMethod = Framework.Text.TextUtility.GetFormatMessageMethod(TextUtility.DEFAULT_FORMAT_MESSAGE_METHOD_NAME, System.Reflection.Assembly.GetExecutingAssembly());
            
            if (desMethod != null)
            {
                desMethod.Invoke(null, new object[] { message, formatter, context });
            }
		
			formatter.AddField("NumberOfMeasuredChannels", message.NumberOfMeasuredChannels);
			// The header labels NoAntenna1 and NoAntenna2 carry the message's NoFrequency1 and
			// NoFrequency2 values. The array below is labelled MeasuredChannelList but is filled
			// from ChannelMeasurementList.
			formatter.AddField("NoAntenna1", message.NoFrequency1);
			formatter.AddField("NoAntenna2", message.NoFrequency2);
			
			// A count of 0 suppresses the array entirely. With a positive count, the item count
			// follows the list's length.
			if (message.NumberOfMeasuredChannels > 0)
			{
				formatter.BeginArray("MeasuredChannelList", string.Empty);
                foreach (var instance in message.ChannelMeasurementList)
				{
					formatter.BeginArrayItem(string.Empty);
                    // Only zero is told apart. A FrequencyNumber of 0 is written as
                    // UARFCN_1_AND_X, while 1, 7 or any other value is written as UARFCN_2_AND_Y,
                    // so the raw number never appears in the output.
                    string FrequencyNumberDES = (instance.FrequencyNumber == (uint)0) ? "UARFCN_1_AND_X" : "UARFCN_2_AND_Y";
				formatter.AddField("FrequencyNumber", FrequencyNumberDES);
				formatter.AddField("ScramblingCode", instance.ScramblingCode);
				formatter.AddField("PrimarySecondaryCode", instance.PrimarySecondaryCode);
				formatter.AddField("SlotFormat", instance.SlotFormat);
				formatter.AddField("CodeNumber", instance.CodeNumber);
				// Each of the five measurements is a single value with no Specified flag, so every
				// item always writes all five.
				formatter.AddField("CpichRscp", instance.CpichRscp);
				formatter.AddField("PschRscp", instance.PschRscp);
				formatter.AddField("PschEcNo", instance.PschEcNo);
				formatter.AddField("SSchRscp", instance.SSchRscp);
				formatter.AddField("SSchEcNo", instance.SSchEcNo);
					formatter.EndArrayItem();
				}
				formatter.EndArray();
			}
        }

        public static bool FormatMessage(Message message, FormatData formatter, TextDecoderContext context)
        {
            bool isFormatted = false;
            // Returns true only after a successful cast. A null message or another type returns
            // false untouched.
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
