namespace NORRIRA.Decoder.Text.Data
{
	using System.CodeDom.Compiler;
	using System.ComponentModel;
	using System.Reflection;
	using NORRIRA.Decoder.Framework.MessageIdentification;
	using NORRIRA.Decoder.Framework.Text;
	using NORRIRA.Decoder.Messages.Data;
	using NORRIRA.DataModel;
	using NORRIRA.IdentityRepository;
	using MessageAttribute = NORRIRA.Decoder.Framework.Text.MessageAttribute;
	using Decoder = NORRIRA.Decoder;
	
	
	/// <summary>
	/// Text.Data version of WTP Ack
	/// </summary>
	[Message(MessageIdentity.DataWTP_Ack)]
	[DisplayName("WTP Ack")]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class WtpAck
	{
       	private static void FormatMessage(Decoder.Messages.Data.WtpAck message, FormatData formatData, TextDecoderContext context)
		{
			if (message.TryDecodeMessage())
			{
                MethodInfo messageFormatMethod = TextUtility.GetFormatMessageMethod(VersionInformation.EMPSLcRoot, Assembly.GetExecutingAssembly());
                if (messageFormatMethod != null)
                {
                    messageFormatMethod.Invoke(null, new object[] { message, formatData, context });
                }
                formatData.AddField("TveTok", string.Format("{0} ({1})", message.TveTok, NORRIRA.Decoder.Text.Data.Tables.TrueFalseTable.Lookup(message.TveTok)));
                formatData.AddField("Retransmission Indicator",
                string.Format("{0} ({1})", message.RetransmissionIndicator, NORRIRA.Decoder.Text.Data.Tables.RetransmissionIndicatorTable.Lookup(message.RetransmissionIndicator)));
                formatData.AddField("TransactionIdResponse", string.Format("{0} ({1})", message.TransactionIdResponse, NORRIRA.Decoder.Text.Data.Tables.TidResponseTable.Lookup(message.TransactionIdResponse)));
                formatData.AddField("Transaction ID", message.TransactionId);
               
			}
		}


	    public static bool FormatMessage(
				Message message,
				FormatData formatData,
				TextDecoderContext context)
		{
			bool handled = false;
			Decoder.Messages.Data.WtpAck customMessage = message as Decoder.Messages.Data.WtpAck;
			if (customMessage != null)
			{
				WtpAck.FormatMessage(customMessage, formatData, context);
				handled = true;
			}
			return handled;
		}
		  }
}
