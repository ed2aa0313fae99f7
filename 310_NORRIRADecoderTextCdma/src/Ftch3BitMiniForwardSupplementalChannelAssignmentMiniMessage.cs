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
	/// Decode Forward Supplemental Channel Assignment Mini Message attributes in Cdma message and display in pre-defined format.
	/// </summary>
	[MessageAttribute((MessageIdentity)25826)]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[DisplayName("Forward Supplemental Channel Assignment Mini Message")]
	public static class Ftch3BitMiniForwardSupplementalChannelAssignmentMiniMessage
	{
		/// <summary>
		/// Use to format the message as text
		/// </summary>
		/// <param name="message">decoded message</param>
		/// <param name="formatData">Format object</param>
		/// <param name="context">The text decoder context</param>			
		private static void FormatMessage(NORRIRA.Decoder.Messages.Cdma.Ftch3BitMiniForwardSupplementalChannelAssignmentMiniMessage message, FormatData formatData, TextDecoderContext context)
		{
		    if (message.TryDecodeMessage())
		    {
			MethodInfo methodToFormat = TextUtility.GetFormatMessageMethod("", Assembly.GetExecutingAssembly());
			if (methodToFormat != null)
			{
			    methodToFormat.Invoke(null, new object[] { message, formatData, context });
			}
			formatData.AddField("", message.FOR_SCH_ID);
			formatData.BeginIE("", IeSCH_DURATION.GetValueText(message.FOR_SCH_DURATION));
			IeSCH_DURATION.FormatIE(message.FOR_SCH_DURATION, formatData, context);
			formatData.EndIE();
			formatData.AddField("", message.FOR_SCH_START_TIME);
			formatData.AddField("", message.SCCL_INDEX);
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
		    NORRIRA.Decoder.Messages.Cdma.Ftch3BitMiniForwardSupplementalChannelAssignmentMiniMessage actualMessage = message as NORRIRA.Decoder.Messages.Cdma.Ftch3BitMiniForwardSupplementalChannelAssignmentMiniMessage;
		    if (actualMessage != null)
		    {
		        FormatMessage(actualMessage, formatData, context);
		        bResult = true;		        
		    }
		    
		    return bResult;
		}
		
	}
}
