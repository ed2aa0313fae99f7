/*
 * Turns a NokiaCnCcTimerExpiry message into text fields. The public FormatMessage filters by type
 * and hands a matching message to the private overload. That overload decodes the message, invokes
 * a reflected assembly-wide formatter, then writes the transaction identifier and the expired
 * timer, shown as its raw value plus the CcTimerTableTable text.
 */
using System;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;
using System.ComponentModel;
using NORRIRA.Decoder.Messages.Nokia;
using NORRIRA.Decoder.Text.Nokia.Tables;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.MessageIdentification;
using System.Reflection;
using NORRIRA.Decoder.Framework.Text;

namespace NORRIRA.Decoder.Text.Nokia
{

    /// <summary>

    /// Decoder to translate a <see cref="NORRIRA.Decoder.Messages.Nokia.NokiaCnCcTimerExpiry"/> into a human-readable format.

    /// </summary>

    [Message(MessageIdentity.NokiaCnCcTimerExpiry), DisplayName("CN CC Timer Expiry"),GeneratedCode("EMPSL","2.0 (C#.NET)")]

    public static class NokiaCnCcTimerExpiry

    {

       private static void FormatMessage(NORRIRA.Decoder.Messages.Nokia.NokiaCnCcTimerExpiry message, FormatData formatData, TextDecoderContext context)

       {

           // All output depends on this decode; when it returns false the method writes nothing
           // and returns silently.
           if( message.TryDecodeMessage())

             {

             		MethodInfo methodInfo = TextUtility.GetFormatMessageMethod(MessageDecoderFunction.MessageFormatterFunctionName, Assembly.GetExecutingAssembly());

             		if(methodInfo != null)

			{

				// This runs before the two fields below are added, so its output is written to
				// formatData ahead of them.
				methodInfo.Invoke(null, new object[] { message, formatData, context });

			}

	      formatData.AddField("(TI) Transaction Identifier",message.ti);

		// The raw number is kept beside the lookup text, so a value the table does not describe
		// still shows its number.
		formatData.AddField("CC Timer",String.Format("{0} ({1})",message.ccTimer, CcTimerTableTable.Lookup(message.ccTimer)));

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

           NORRIRA.Decoder.Messages.Nokia.NokiaCnCcTimerExpiry p_message = message as NORRIRA.Decoder.Messages.Nokia.NokiaCnCcTimerExpiry;

		if(p_message != null )

		{

			FormatMessage(p_message,formatData, context);

			// Set even when decoding fails, so true reports a type match, not that fields were
			// produced.
			retVal = true;

		}

	  return retVal;

       }       

    }

}
