namespace NORRIRA.Decoder.Text.Cdma
{
	using System.CodeDom.Compiler;
	using System.Text;
	using System.Linq;
	using System.Reflection;
	using System.ComponentModel;
	using NORRIRA.Decoder.Framework;
	using NORRIRA.Decoder.Framework.MessageIdentification;
	using NORRIRA.DataModel;
	using NORRIRA.IdentityRepository;
	using NORRIRA.Decoder.Framework.Text;
	using MessageAttribute = NORRIRA.Decoder.Framework.Text.MessageAttribute;
	using NORRIRA.Decoder.Messages.Cdma;

	/// <summary>
	/// Decode Handoff Direction attributes in Cdma message and display in pre-defined format.
	/// </summary>
	[MessageAttribute((MessageIdentity)25605)]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[DisplayName("Handoff Direction")]
	public static class FtchHandoffDirection
	{
		/// <summary>
		/// Use to format the message as text
		/// </summary>
		/// <param name="message">decoded message</param>
		/// <param name="formatData">Format object</param>
		/// <param name="context">The text decoder context</param>			
		private static void FormatMessage(NORRIRA.Decoder.Messages.Cdma.FtchHandoffDirection message, FormatData formatData, TextDecoderContext context)
		{
		    if (message.TryDecodeMessage())
		    {
			MethodInfo methodToFormat = TextUtility.GetFormatMessageMethod("", Assembly.GetExecutingAssembly());
			if (methodToFormat != null)
			{
			    methodToFormat.Invoke(null, new object[] { message, formatData, context });
			}
			IeConditionalCrc16Bits.FormatIE(message.CRC, formatData, context);
		    }
		}

		/// <summary>
		/// This method supports the runtime infrastructure and isn't intended to be used from your code.
		/// </summary>
		/// <param name="message">decoded message</param>
		/// <param name="formatData">Format object</param>
		/// <param name="context">The text decoder context</param>
		/// <returns>
		/// true if message is handled by this class; false otherwise.
		/// </returns>
		public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
		{
		    bool bResult = false;		    
		    NORRIRA.Decoder.Messages.Cdma.FtchHandoffDirection actualMessage = message as NORRIRA.Decoder.Messages.Cdma.FtchHandoffDirection;
		    if (actualMessage != null)
		    {
		        FormatMessage(actualMessage, formatData, context);
		        bResult = true;		        
		    }
		    
		    return bResult;
		}
		
	}
}
