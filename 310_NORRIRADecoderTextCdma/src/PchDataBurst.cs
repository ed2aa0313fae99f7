#pragma warning disable 219

namespace NORRIRA.Decoder.Text.Cdma
{
	using System.Reflection;
	using NORRIRA.DataModel;
	using NORRIRA.IdentityRepository;
	using NORRIRA.Decoder.Messages.SharedUtility;
	using NORRIRA.Decoder.Framework;
	using NORRIRA.Decoder.Framework.Text;
	using MessageAttribute = NORRIRA.Decoder.Framework.Text.MessageAttribute;

	/// <summary>
	/// Represents the PchDataBurst text decoder
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Message(MessageIdentity.PchDataBurst)]
	[System.ComponentModel.DisplayName("Data Burst")]
	public static class PchDataBurst
	{
		private static void FormatMessage(NORRIRA.Decoder.Messages.Cdma.PchDataBurst message, FormatData formatData, TextDecoderContext context)
		{
			if (!message.TryDecodeMessage()) return;

			MethodInfo thisMethod = NORRIRA.Decoder.Framework.Text.TextUtility.GetFormatMessageMethod("FormatMessage", Assembly.GetExecutingAssembly());

			if (thisMethod != null)
				thisMethod.Invoke(null, new object[] { message, formatData, context });

			string strIF_L= string.Empty;
			if (message.Contents != null)
			{
				formatData.BeginArray("Contents", string.Empty); 
					
				foreach (NORRIRA.Decoder.Messages.Cdma.PchDataBurst.ContentsElement each in message.Contents)
				{	
						
					formatData.BeginArrayItem(strIF_L);
					IeConditionalCdmaLayer2PagingHeader.FormatIE(each.layer2Block, formatData, context);
					formatData.AddField("MSG_NUMBER", each.MSG_NUMBER);

					formatData.AddField("BURST_TYPE", each.BURST_TYPE);
					formatData.AddField("NUM_MSGS", each.NUM_MSGS);
					formatData.AddField("NUM_FIELDS", each.NUM_FIELDS);
					
					formatData.BeginIE("burstData", IeBURST_CHARi.GetValueText(each.burstData));
					IeBURST_CHARi.FormatIE(each.burstData, formatData, context);
					formatData.EndIE();

					formatData.EndArrayItem();

				
				}
				formatData.EndArray(); 
				
			}
				
			IeConditionalCrc30Bits.FormatIE(message.CRC, formatData, context);
							
		}
		
		/// <summary>
		/// Formats the message
		/// </summary>
		public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
		{
			bool handled = false;
			
			if(message is NORRIRA.Decoder.Messages.Cdma.PchDataBurst)
			{
				FormatMessage((NORRIRA.Decoder.Messages.Cdma.PchDataBurst)message, formatData, context);

				handled = true;
			}

			return handled;
		}
	}
}


#pragma warning restore 219
