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
	using NORRIRA.Decoder.Text.Cdma.Tables;

	/// <summary>
	/// Decode Service Response attributes in Cdma message and display in pre-defined format.
	/// </summary>
	[MessageAttribute((MessageIdentity)25619)]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[DisplayName("Service Response")]
	public static class FtchServiceResponse
	{
		/// <summary>
		/// Use to format the message as text
		/// </summary>
		/// <param name="message">decoded message</param>
		/// <param name="formatData">Format object</param>
		/// <param name="context">The text decoder context</param>			
		private static void FormatMessage(NORRIRA.Decoder.Messages.Cdma.FtchServiceResponse message, FormatData formatData, TextDecoderContext context)
		{
		    if (message.TryDecodeMessage())
		    {
			MethodInfo methodToFormat = TextUtility.GetFormatMessageMethod("", Assembly.GetExecutingAssembly());
			if (methodToFormat != null)
			{
			    methodToFormat.Invoke(null, new object[] { message, formatData, context });
			}
			IeConditionalCdmaLayer2Header_FTCH.FormatIE(message.layer2Block, formatData, context);
			formatData.AddField("", message.SERV_REQ_SEQ);
			formatData.AddField("", string.Format("", message.RESP_PURPOSE, RESP_PURPOSETable.Lookup(message.RESP_PURPOSE)));
			if (message.OptionalINCL_RESP_PURPOSE != null)
			{
				formatData.BeginIE(IeRECORD_TYPE_3_7_5_1.GetName(message.OptionalINCL_RESP_PURPOSE.RECORD_TYPE), IeRECORD_TYPE_3_7_5_1.GetValueText(message.OptionalINCL_RESP_PURPOSE.RECORD_TYPE));
				IeRECORD_TYPE_3_7_5_1.FormatIE(message.OptionalINCL_RESP_PURPOSE.RECORD_TYPE, formatData, context);
				formatData.EndIE();
				formatData.AddField("", message.OptionalINCL_RESP_PURPOSE.RECORD_LEN);
				formatData.BeginIE(IeServiceConfiguration.GetName(message.OptionalINCL_RESP_PURPOSE.ServiceConfiguration), IeServiceConfiguration.GetValueText(message.OptionalINCL_RESP_PURPOSE.ServiceConfiguration));
				IeServiceConfiguration.FormatIE(message.OptionalINCL_RESP_PURPOSE.ServiceConfiguration, formatData, context);
				formatData.EndIE();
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
		    NORRIRA.Decoder.Messages.Cdma.FtchServiceResponse actualMessage = message as NORRIRA.Decoder.Messages.Cdma.FtchServiceResponse;
		    if (actualMessage != null)
		    {
		        FormatMessage(actualMessage, formatData, context);
		        bResult = true;		        
		    }
		    
		    return bResult;
		}
		
	}
}
