/*
 * Writes a NokiaGsmRlcLlcDataCounters message as a flat list of counter fields. The public
 * FormatMessage matches the type, and the private overload decodes the message, runs the reflected
 * shared formatter, then adds 29 raw values. There are four LLC counters (received, sent, resent,
 * duplicated) for each of SAPIs 3, 5, 9 and 11, followed by 13 RLC throughput and byte counters.
 * No values are converted or looked up in tables.
 */
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;
using System.ComponentModel;
using NORRIRA.Decoder.Messages.Nokia;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.MessageIdentification;
using System.Reflection;
using NORRIRA.Decoder.Framework.Text;

namespace NORRIRA.Decoder.Text.Nokia
{

    /// <summary>

    /// Decoder to translate a <see cref="NORRIRA.Decoder.Messages.Nokia.NokiaGsmRlcLlcDataCounters"/> into a human-readable format.

    /// </summary>

    [Message(MessageIdentity.NokiaGsmRlcLlcDataCounters), DisplayName("GSM RLC/LLC Data Counters"),GeneratedCode("EMPSL","2.0 (C#.NET)")]

    public static class NokiaGsmRlcLlcDataCounters

    {

       private static void FormatMessage(NORRIRA.Decoder.Messages.Nokia.NokiaGsmRlcLlcDataCounters message, FormatData formatData, TextDecoderContext context)

       {

           // If this returns false, none of the 29 counters is written.
           if( message.TryDecodeMessage())

             {

             		// The formatter is found by name in this assembly; the counters below are
             		// written whether or not it is found.
             		MethodInfo methodInfo = TextUtility.GetFormatMessageMethod(MessageDecoderFunction.MessageFormatterFunctionName, Assembly.GetExecutingAssembly());

             		if(methodInfo != null)

			{

				methodInfo.Invoke(null, new object[] { message, formatData, context });

			}

	      // SAPI blocks are written in the order 3, 5, 9, 11, each as received, sent, resent,
	      // duplicated. Adding a SAPI means adding four lines in that same pattern.
	      formatData.AddField("LLC SAPI 3 bytes received",message.LLC_SAPI_3_bytes_received);
		formatData.AddField("LLC SAPI 3 bytes sent",message.LLC_SAPI_3_bytes_sent);
		formatData.AddField("LLC SAPI 3 bytes resent",message.LLC_SAPI_3_bytes_resent);
		formatData.AddField("LLC SAPI 3 bytes duplicated",message.LLC_SAPI_3_bytes_duplicated);
		formatData.AddField("LLC SAPI 5 bytes received",message.LLC_SAPI_5_bytes_received);
		formatData.AddField("LLC SAPI 5 bytes sent",message.LLC_SAPI_5_bytes_sent);
		formatData.AddField("LLC SAPI 5 bytes resent",message.LLC_SAPI_5_bytes_resent);
		formatData.AddField("LLC SAPI 5 bytes duplicated",message.LLC_SAPI_5_bytes_duplicated);
		formatData.AddField("LLC SAPI 9 bytes received",message.LLC_SAPI_9_bytes_received);
		formatData.AddField("LLC SAPI 9 bytes sent",message.LLC_SAPI_9_bytes_sent);
		formatData.AddField("LLC SAPI 9 bytes resent",message.LLC_SAPI_9_bytes_resent);
		formatData.AddField("LLC SAPI 9 bytes duplicated",message.LLC_SAPI_9_bytes_duplicated);
		formatData.AddField("LLC SAPI 11 bytes received",message.LLC_SAPI_11_bytes_received);
		formatData.AddField("LLC SAPI 11 bytes sent",message.LLC_SAPI_11_bytes_sent);
		formatData.AddField("LLC SAPI 11 bytes resent",message.LLC_SAPI_11_bytes_resent);
		formatData.AddField("LLC SAPI 11 bytes duplicated",message.LLC_SAPI_11_bytes_duplicated);
		// RLC fields follow. The "bytes/s" ones are rates taken straight from the message, and the
		// rest are byte counts; none is scaled here.
		formatData.AddField("RLC downlink bytes/s",message.RLC_downlink_bytesps);
		formatData.AddField("RLC uplink bytes/s",message.RLC_uplink_bytesps);
		formatData.AddField("RLC ack received bytes",message.RLC_ack_received_bytes);
		formatData.AddField("RLC unack received bytes",message.RLC_unack_received_bytes);
		formatData.AddField("RLC ack sent bytes",message.RLC_ack_sent_bytes);
		formatData.AddField("RLC unack sent bytes",message.RLC_unack_sent_bytes);
		// RLC resent bytes is a single total, while duplicated bytes are split into ack and unack
		// below.
		formatData.AddField("RLC bytes resent",message.RLC_bytes_resent);
		formatData.AddField("RLC ack bytes duplicated",message.RLC_ack_bytes_duplicated);
		formatData.AddField("RLC unack bytes duplicated",message.RLC_unack_bytes_duplicated);
		// The four per-mode rates come last: uplink then downlink for acknowledged, then the same
		// for unacknowledged.
		formatData.AddField("RLC uplink acknowledged bytes/s",message.RLC_uplink_acknowledged_bytesps);
		formatData.AddField("RLC downlink acknowledged bytes/s",message.RLC_downlink_acknowledged_bytesps);
		formatData.AddField("RLC uplink unacknowledged bytes/s",message.RLC_uplink_unacknowledged_bytesps);
		formatData.AddField("RLC downlink unacknowledged bytes/s",message.RLC_downlink_unacknowledged_bytesps);
	  }
       }

       /// <summary>

       /// Pass Message Reference

       /// </summary>

       /// <param name="message">Message to format</param>

       /// <param name="formatData">Message formatter helper</param>

       /// <param name="context">Context of the message</param>

       public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)

       {

           bool retVal = false;

           NORRIRA.Decoder.Messages.Nokia.NokiaGsmRlcLlcDataCounters p_message = message as NORRIRA.Decoder.Messages.Nokia.NokiaGsmRlcLlcDataCounters;

		if(p_message != null )

		{

			FormatMessage(p_message,formatData, context);

			// True means the message was this type, even if decoding then failed and the list is
			// empty; null or another type gives false.
			retVal = true;

		}

	  return retVal;

       }       

    }

}
