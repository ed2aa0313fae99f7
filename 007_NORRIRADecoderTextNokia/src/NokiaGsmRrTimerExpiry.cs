/*
 * Shows a NokiaGsmRrTimerExpiry message as one text field naming the expired RR timer. The public
 * FormatMessage accepts only this message type and hands it to the private overload. After a
 * successful decode and the reflected shared formatter, that overload writes the timer as its raw
 * value plus the text from Timer_GSM_RR_TIMER_EXPIRYTable.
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
    /// Formatter to translate a <see cref="NORRIRA.Decoder.Messages.Nokia.NokiaGsmRrTimerExpiry"/> into a human-readable format.
    /// </summary>
    [Message(MessageIdentity.NokiaGsmRrTimerExpiry), DisplayName("GSM RR Timer Expiry"),GeneratedCode("EMPSL","2.0 (C#.NET)")]
    public static class NokiaGsmRrTimerExpiry
    {
       private static void FormatMessage(NORRIRA.Decoder.Messages.Nokia.NokiaGsmRrTimerExpiry message, FormatData formatData, TextDecoderContext context)
       {
           // On a failed decode the method writes nothing, not even the reflected output.
           if( message.TryDecodeMessage())
             {
             		MethodInfo methodInfo = TextUtility.GetFormatMessageMethod(MessageDecoderFunction.MessageFormatterFunctionName, Assembly.GetExecutingAssembly());
             		if(methodInfo != null)
			{
				// The reflected call gets the same message, formatData and context, and its output
				// lands before the Timer field.
				methodInfo.Invoke(null, new object[] { message, formatData, context });
			}
	      // The format is "{raw} ({table text})", so the raw timer number is kept even when the
	      // table entry is not helpful.
	      formatData.AddField("Timer",String.Format("{0} ({1})",message.Timer, Timer_GSM_RR_TIMER_EXPIRYTable.Lookup(message.Timer)));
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
           NORRIRA.Decoder.Messages.Nokia.NokiaGsmRrTimerExpiry p_message = message as NORRIRA.Decoder.Messages.Nokia.NokiaGsmRrTimerExpiry;
		if(p_message != null )
		{
			FormatMessage(p_message,formatData, context);
			// Reached for every message of this type, so true does not mean decoding succeeded.
			retVal = true;
		}
	  return retVal;
       }       
    }
}
