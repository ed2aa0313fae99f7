namespace NORRIRA.Decoder.Text.Cdma
{
	using System;
	using System.CodeDom.Compiler;
	using System.ComponentModel;
	using System.Reflection;
	using NORRIRA.Decoder.Framework.Text;
	using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;
	using NORRIRA.Decoder.Messages.Cdma;

	/// <summary>Defines the EvdoStream1ApplicationDataReadyAck text-based message decoder</summary>
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Message(MessageIdentity.EvdoStream1Application_DataReadyAck)]
	[DisplayName("Data Ready Ack Message")]
	public static class EvdoStream1ApplicationDataReadyAck
	{
		/// <summary>Formats the message using a FormatData object by determining if the message is of the matching type to be able to decode without error</summary>
		/// <param name="message">The message to be formatted.</param>
		/// <param name="formatData">The FormatData object for the message.</param>
		/// <param name="context">The decoder context object.</param>
		/// <remarks>
		/// An exception is not raised if the derived type does not match the message type. 
		/// This was an intentional design decision to allow flexibility in the event message type definitions are changed in the future.
		/// </remarks>
		private static void FormatMessage(NORRIRA.Decoder.Messages.Cdma.EvdoStream1ApplicationDataReadyAck message, FormatData formatData, TextDecoderContext context)
		{
			if (message.TryDecodeMessage() == true)
			{
				MethodInfo derivedMethod = TextUtility.GetFormatMessageMethod("EvdoUnicastMessage", Assembly.GetExecutingAssembly());
				if (derivedMethod != null)
				{
					derivedMethod.Invoke(null, new object[] { message, formatData, context });
				}

				formatData.AddField("TransactionID", message.TransactionID);
				
			}
		}

		/// <summary>Formats the message using a FormatData object for the EvdoStream1ApplicationDataReadyAck class.</summary>
		/// <param name="message">The message to be formatted.</param>
		/// <param name="formatData">The FormatData object for the message.</param>
		/// <param name="context">The decoder context object.</param>
		public static Boolean FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
		{
			Boolean formatted = false;

			NORRIRA.Decoder.Messages.Cdma.EvdoStream1ApplicationDataReadyAck derivedMessage = message as NORRIRA.Decoder.Messages.Cdma.EvdoStream1ApplicationDataReadyAck;
			if (derivedMessage != null)
			{
				EvdoStream1ApplicationDataReadyAck.FormatMessage(derivedMessage, formatData, context);
				formatted = true;	
			}
			return formatted;
		}

		
	}
}
