/*
 * Formats a NokiaTimingAdvanceInformation message as text. The public FormatMessage accepts only
 * this message type and passes it to the private overload. That overload decodes the message, runs
 * the reflected shared formatter, and then adds one field holding the raw timing advance value.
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

    /// Decoder to translate a <see cref="NORRIRA.Decoder.Messages.Nokia.NokiaTimingAdvanceInformation"/> into a human-readable format.

    /// </summary>

    [Message(MessageIdentity.NokiaTimingAdvanceInformation), DisplayName("Timing Advance Report"),GeneratedCode("EMPSL","2.0 (C#.NET)")]

    public static class NokiaTimingAdvanceInformation

    {

       private static void FormatMessage(NORRIRA.Decoder.Messages.Nokia.NokiaTimingAdvanceInformation message, FormatData formatData, TextDecoderContext context)

       {

           // When decoding fails, no timing advance field is written.
           if( message.TryDecodeMessage())

             {

             		MethodInfo methodInfo = TextUtility.GetFormatMessageMethod(MessageDecoderFunction.MessageFormatterFunctionName, Assembly.GetExecutingAssembly());

             		if(methodInfo != null)

			{

				// The reflected formatter writes to the same formatData before the timing advance
				// field is added.
				methodInfo.Invoke(null, new object[] { message, formatData, context });

			}

	      // TA_Value is written as is, with no unit conversion and no table lookup.
	      formatData.AddField("Timing advance report",message.TA_Value);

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

           NORRIRA.Decoder.Messages.Nokia.NokiaTimingAdvanceInformation p_message = message as NORRIRA.Decoder.Messages.Nokia.NokiaTimingAdvanceInformation;

		if(p_message != null )

		{

			FormatMessage(p_message,formatData, context);

			// Set as soon as the type matches, so a decode failure still returns true with no
			// output.
			retVal = true;

		}

	  return retVal;

       }       

    }

}
