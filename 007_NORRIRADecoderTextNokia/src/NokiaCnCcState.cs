/*
 * Renders a NokiaCnCcState message as text fields. The public FormatMessage accepts any Message
 * and passes it on only when it is this type. The private overload then decodes the payload and
 * runs a formatter found by reflection in this assembly. It then adds the transaction identifier
 * and the call status, shown as the raw number followed by its CcStateTableTable text in
 * parentheses.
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
    /// Decoder to translate a <see cref="NORRIRA.Decoder.Messages.Nokia.NokiaCnCcState"/> into a human-readable format.
    /// </summary>
    [Message(MessageIdentity.NokiaCnCcState), DisplayName("CN CC State"),GeneratedCode("EMPSL","2.0 (C#.NET)")]
    public static class NokiaCnCcState
    {
       private static void FormatMessage(NORRIRA.Decoder.Messages.Nokia.NokiaCnCcState message, FormatData formatData, TextDecoderContext context)
       {
           // If decoding fails, nothing is added to formatData, not even the reflected formatter's
           // output.
           if( message.TryDecodeMessage())
             {
             		// The method is looked up on every call by name in the assembly that holds
             		// this class; when none is found, only the two fields below are written.
             		MethodInfo methodInfo = TextUtility.GetFormatMessageMethod(MessageDecoderFunction.MessageFormatterFunctionName, Assembly.GetExecutingAssembly());
             		if(methodInfo != null)
			{
				// A null target makes this a static call with this method's three arguments; any
				// exception it throws reaches the caller wrapped in TargetInvocationException.
				methodInfo.Invoke(null, new object[] { message, formatData, context });
			}
	      formatData.AddField("(TI) Transaction Identifier",message.ti);
		formatData.AddField("Call Status",String.Format("{0} ({1})",message.ccState, CcStateTableTable.Lookup(message.ccState)));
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
           NORRIRA.Decoder.Messages.Nokia.NokiaCnCcState p_message = message as NORRIRA.Decoder.Messages.Nokia.NokiaCnCcState;
		if(p_message != null )
		{
			FormatMessage(p_message,formatData, context);
			// True means only that the type matched: a message whose decode fails still returns
			// true with no fields written, while null or any other type returns false.
			retVal = true;
		}
	  return retVal;
       }       
    }
}
