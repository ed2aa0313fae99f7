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

	/// <summary>Defines the EvdoInitializationStateProtocolSync text-based message decoder</summary>
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Message(MessageIdentity.EvdoInitializationState_Sync)]
	[DisplayName("Sync Message")]
	public static class EvdoInitializationStateProtocolSync
	{
		/// <summary>Formats the message using a FormatData object by determining if the message is of the matching type to be able to decode without error</summary>
		/// <param name="message">The message to be formatted.</param>
		/// <param name="formatData">The FormatData object for the message.</param>
		/// <param name="context">The decoder context object.</param>
		/// <remarks>
		/// An exception is not raised if the derived type does not match the message type. 
		/// This was an intentional design decision to allow flexibility in the event message type definitions are changed in the future.
		/// </remarks>
		private static void FormatMessage(NORRIRA.Decoder.Messages.Cdma.EvdoInitializationStateProtocolSync message, FormatData formatData, TextDecoderContext context)
		{
			if (message.TryDecodeMessage() == true)
			{
				MethodInfo derivedMethod = TextUtility.GetFormatMessageMethod("EvdoInitializationStateProtocolMessage", Assembly.GetExecutingAssembly());
				if (derivedMethod != null)
				{
					derivedMethod.Invoke(null, new object[] { message, formatData, context });
				}

				formatData.AddField("PilotPN", message.PilotPN);
				formatData.AddField("SystemTime", String.Format("{0} [{1:0.##} ms]", message.SystemTime, (((Double)message.SystemTime) / 26.666666666666668)));
				formatData.AddField("MaximumRevision", message.MaximumRevision);
				formatData.AddField("MinimumRevision", message.MinimumRevision);
				
			}
		}

		/// <summary>Formats the message using a FormatData object for the EvdoInitializationStateProtocolSync class.</summary>
		/// <param name="message">The message to be formatted.</param>
		/// <param name="formatData">The FormatData object for the message.</param>
		/// <param name="context">The decoder context object.</param>
		public static Boolean FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
		{
			Boolean formatted = false;

			NORRIRA.Decoder.Messages.Cdma.EvdoInitializationStateProtocolSync derivedMessage = message as NORRIRA.Decoder.Messages.Cdma.EvdoInitializationStateProtocolSync;
			if (derivedMessage != null)
			{
				EvdoInitializationStateProtocolSync.FormatMessage(derivedMessage, formatData, context);
				formatted = true;	
			}
			return formatted;
		}

		
	}
}
