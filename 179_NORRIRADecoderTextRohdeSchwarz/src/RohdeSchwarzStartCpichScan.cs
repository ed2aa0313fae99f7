/*
 * Writes a start-CPICH-scan message out as text fields. The public FormatMessage is the entry
 * point: it type-checks the incoming Message and hands it to the private overload. That overload
 * decodes the message and, only on success, writes four scalar settings. It then writes a Bands
 * array and a Channels array, with each element as one unnamed array item.
 */
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;

using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.RohdeSchwarz;

namespace NORRIRA.Decoder.Text.RohdeSchwarz
{
    [MessageAttribute(IdentityRepository.MessageIdentity.RohdeSchwarzStartCpichScan)]
    [DisplayName("Start CPICH Scan message")]
    public static class RohdeSchwarzStartCpichScan
    {
        [SuppressMessage("Microsoft.Usage", "CA1801", Justification = "context is never used, but signature must look this way")]
        private static void FormatMessage(NORRIRA.Decoder.Messages.RohdeSchwarz.RohdeSchwarzStartCpichScan message, FormatData formatData, TextDecoderContext context)
        {
            // A message that fails to decode produces no fields at all, yet the public entry still
            // reports it as handled.
            if (message.TryDecodeMessage())
            {
                string emptyString = string.Empty;

                    formatData.AddField("MeasurementMode", message.MeasurementMode);
                    formatData.AddField("MeasurementRate", message.MeasurementRate);
                    
                        formatData.AddField("FrontEnds", message.FrontEnds);
                    
                    formatData.AddField("ResourceAllocation", message.ResourceAllocation);
                    // Each list opens an array, adds its heading field with an empty value, then
                    // adds one item per element, so an empty Bands list still gets its heading
                    // inside an empty array.
                    formatData.BeginArray();
                    formatData.AddField("Bands", string.Empty);
                    foreach (var band in message.Bands)
				{
					formatData.BeginArrayItem(emptyString);
                        
                            formatData.AddField("Name", band);
                        
					formatData.EndArrayItem();
				}
                    formatData.EndArray();
                    formatData.BeginArray();
                    formatData.AddField("Channels", string.Empty);
                    foreach (var channel in message.Channels)
				{
					formatData.BeginArrayItem(emptyString);
                        
                            formatData.AddField("Number", channel);
                        
					formatData.EndArrayItem();
				}
                    formatData.EndArray();
                
            }
        }

        /// <summary>
        /// Returns false only when the message is null or of another type; a matching message
        /// returns true whether or not decoding succeeds.
        /// </summary>
        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            var ret = false;
            var rsMessage = message as NORRIRA.Decoder.Messages.RohdeSchwarz.RohdeSchwarzStartCpichScan;


            if (rsMessage != null)
            {
                FormatMessage(rsMessage, formatData, context);
                ret = true;
            }

            return ret;
        }
    }
}
