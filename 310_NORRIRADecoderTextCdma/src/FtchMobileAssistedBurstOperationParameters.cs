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
	/// Decode Mobile Assisted Burst Operation Parameters attributes in Cdma message and display in pre-defined format.
	/// </summary>
	[MessageAttribute((MessageIdentity)25636)]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[DisplayName("Mobile Assisted Burst Operation Parameters")]
	public static class FtchMobileAssistedBurstOperationParameters
	{
		/// <summary>
		/// Use to format the message as text
		/// </summary>
		/// <param name="message">decoded message</param>
		/// <param name="formatData">Format object</param>
		/// <param name="context">The text decoder context</param>			
		private static void FormatMessage(NORRIRA.Decoder.Messages.Cdma.FtchMobileAssistedBurstOperationParameters message, FormatData formatData, TextDecoderContext context)
		{
		    if (message.TryDecodeMessage())
		    {
			MethodInfo methodToFormat = TextUtility.GetFormatMessageMethod("", Assembly.GetExecutingAssembly());
			if (methodToFormat != null)
			{
			    methodToFormat.Invoke(null, new object[] { message, formatData, context });
			}
			IeConditionalCdmaLayer2Header_FTCH.FormatIE(message.layer2Block, formatData, context);
			formatData.AddField("", message.ORDER_FLAG);
			if (message.OptionalINCL_ORDER_FLAG != null)
			{
				formatData.AddField("", string.Format("", message.OptionalINCL_ORDER_FLAG.PS_MIN_DELTA, 
				message.OptionalINCL_ORDER_FLAG.PS_MIN_DELTA / 2f));
				formatData.AddField("", string.Format("", message.OptionalINCL_ORDER_FLAG.ORDER_INTERVAL, 
				message.OptionalINCL_ORDER_FLAG.ORDER_INTERVAL / 2f));
			}
			formatData.AddField("", message.PERIODIC_FLAG);
			if (message.OptionalINCL_PERIODIC_FLAG != null)
			{
				formatData.AddField("", message.OptionalINCL_PERIODIC_FLAG.NUM_PILOTS);
				formatData.AddField("", string.Format("", message.OptionalINCL_PERIODIC_FLAG.PERIODIC_INTERVAL, 
				message.OptionalINCL_PERIODIC_FLAG.PERIODIC_INTERVAL * 20));
			}
			formatData.AddField("", message.THRESHOLD_FLAG);
			if (message.OptionalINCL_THRESHOLD_FLAG != null)
			{
				formatData.AddField("", message.OptionalINCL_THRESHOLD_FLAG.PS_FLOOR_HIGH);
				formatData.AddField("", message.OptionalINCL_THRESHOLD_FLAG.PS_FLOOR_LOW);
				formatData.AddField("", message.OptionalINCL_THRESHOLD_FLAG.PS_CEILING_HIGH);
				formatData.AddField("", message.OptionalINCL_THRESHOLD_FLAG.PS_CEILING_LOW);
				formatData.AddField("", string.Format("", message.OptionalINCL_THRESHOLD_FLAG.THRESHOLD_INTERVAL, 
				message.OptionalINCL_THRESHOLD_FLAG.THRESHOLD_INTERVAL * 20));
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
		    NORRIRA.Decoder.Messages.Cdma.FtchMobileAssistedBurstOperationParameters actualMessage = message as NORRIRA.Decoder.Messages.Cdma.FtchMobileAssistedBurstOperationParameters;
		    if (actualMessage != null)
		    {
		        FormatMessage(actualMessage, formatData, context);
		        bResult = true;		        
		    }
		    
		    return bResult;
		}
		
	}
}
