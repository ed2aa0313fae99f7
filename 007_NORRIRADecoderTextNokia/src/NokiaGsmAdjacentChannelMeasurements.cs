/*
 * Formats a NokiaGsmAdjacentChannelMeasurements message as text. The public overload keeps only
 * messages of this type and passes them to the private one. After a successful decode and the
 * reflected shared formatter, the private overload writes the serving channel number as an IE,
 * then the serving channel type and band from lookup tables. It then writes five signal-strength
 * IEs, for the serving channel and the two channels above and below it, and finally the reserved
 * byte. Each IE is written as a BeginIE header, a FormatIE call for its content and an EndIE; keep
 * these three calls together and in that order.
 */
using System;
using System.ComponentModel;
using System.Text;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Text.Internal;
using NORRIRA.Decoder.Text.L3;
using NORRIRA.Decoder.Text.SharedUtility;
using System.Reflection;
using NORRIRA.Decoder.Messages.Nokia;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Text.Nokia.Tables;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Framework.Text;

namespace NORRIRA.Decoder.Text.Nokia
{
    /// <summary>
    /// Formatter to translate a <see cref="NORRIRA.Decoder.Messages.Nokia.NokiaGsmAdjacentChannelMeasurements"/> into a human-readable format.
    /// </summary>
    [Message(MessageIdentity.NokiaGsmAdjacentChannelMeasurements), DisplayName("GSM Adjacent Channel Measurements"),GeneratedCode("EMPSL","2.0 (C#.NET)")]
    public static class NokiaGsmAdjacentChannelMeasurements
    {
       private static void FormatMessage(NORRIRA.Decoder.Messages.Nokia.NokiaGsmAdjacentChannelMeasurements message, FormatData formatData, TextDecoderContext context)
       {
           // No field or IE is written when decoding fails.
           if( message.TryDecodeMessage())
             {
             		// The reflected formatter runs first, so whatever it writes precedes the
             		// serving channel IE.
             		MethodInfo methodInfo = TextUtility.GetFormatMessageMethod(MessageDecoderFunction.MessageFormatterFunctionName, Assembly.GetExecutingAssembly());
             		if(methodInfo != null)
			{
				methodInfo.Invoke(null, new object[] { message, formatData, context });
			}
		String val = String.Empty;
		// 0xFFFF is all ones in 16 bits, which is -1 when read as signed, so that value gets a
		// "(-1)" note in its header.
		if(message.ServingChannelNumber.ARFCN == 0xFFFF)
		{
			// Example: ARFCN 0xFFFF gives the header text "0xFFFF (-1)".
			val = String.Format("0x{0:X} (-1)", message.ServingChannelNumber.ARFCN);
		}
		else
		{
			// Uppercase hex without padding, so ARFCN 62 gives "0x3E".
			val = String.Format("0x{0:X}", message.ServingChannelNumber.ARFCN);
		}
		// The header text is built above, but the IE content comes from
		// IeArfcnLittleEndianBeforeVersion34, which reads the same ARFCN value.
		formatData.BeginIE("ServingChannelNumber",val);
		IeArfcnLittleEndianBeforeVersion34.FormatIE(message.ServingChannelNumber, formatData, context);
		formatData.EndIE();
	      formatData.AddField("Serving Channel Type", String.Format("{0} ({1})",message.Serving_channel_type, Serving_channel_typeTable.Lookup(message.Serving_channel_type)));
		formatData.AddField("Serving Band", String.Format("{0} ({1})",message.Serving_band, Serving_bandTable.Lookup(message.Serving_band)));
		// IeSignalStrength.GetValueText supplies the header text and FormatIE writes the content;
		// the same pattern repeats for all five strength IEs below.
		formatData.BeginIE("ServingChannelSignalStrength",IeSignalStrength.GetValueText(message.ServingChannelSignalStrength));
		IeSignalStrength.FormatIE(message.ServingChannelSignalStrength, formatData, context);
		formatData.EndIE();
		formatData.BeginIE("UpperAdjacentChannelSignalStrength",IeSignalStrength.GetValueText(message.UpperAdjacentChannelSignalStrength));
		IeSignalStrength.FormatIE(message.UpperAdjacentChannelSignalStrength, formatData, context);
		formatData.EndIE();
		formatData.BeginIE("UpperAdjacentPlusOneChannelSignalStrength",IeSignalStrength.GetValueText(message.UpperAdjacentPlusOneChannelSignalStrength));
		IeSignalStrength.FormatIE(message.UpperAdjacentPlusOneChannelSignalStrength, formatData, context);
		formatData.EndIE();
		formatData.BeginIE("LowerAdjacentChannelSignalStrength",IeSignalStrength.GetValueText(message.LowerAdjacentChannelSignalStrength));
		IeSignalStrength.FormatIE(message.LowerAdjacentChannelSignalStrength, formatData, context);
		formatData.EndIE();
		formatData.BeginIE("LowerAdjacentPlusOneChannelSignalStrength",IeSignalStrength.GetValueText(message.LowerAdjacentPlusOneChannelSignalStrength));
		IeSignalStrength.FormatIE(message.LowerAdjacentPlusOneChannelSignalStrength, formatData, context);
		formatData.EndIE();
		// The reserved byte is written as a raw value, with no table lookup.
		formatData.AddField("Reserved byte",message.Reserved_byte);
	  }
       }
       /// <summary>
       /// Pass Message Reference
       /// </summary>
       /// <param name="message">Message to format</param>
       /// <param name="formatData">Message formatter helper</param>
       /// <param name="context">Context of the message</param>
       public static bool FormatMessage(Message message,FormatData formatData, TextDecoderContext context)
       {
           bool retVal = false;
           NORRIRA.Decoder.Messages.Nokia.NokiaGsmAdjacentChannelMeasurements p_message = message as NORRIRA.Decoder.Messages.Nokia.NokiaGsmAdjacentChannelMeasurements;
		if(p_message != null )
		{
			FormatMessage(p_message,formatData, context);
			// Returns true once the type matches, whether or not decoding succeeded; null or
			// another type returns false.
			retVal = true;
		}
	  return retVal;
       }       
    }
}
