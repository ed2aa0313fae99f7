namespace NORRIRA.Decoder.Text.Qualcomm
{
    using MessageAttribute = NORRIRA.Decoder.Framework.Text.MessageAttribute;
	using System.Text;

	using System.Reflection;
	using System.ComponentModel;
	using System.CodeDom.Compiler;
	using NORRIRA.Decoder.Framework;
	using NORRIRA.Decoder.Framework.Text;
	using NORRIRA.IdentityRepository;
	using NORRIRA.Decoder.Messages;
	using NORRIRA.Decoder.Messages.Qualcomm;

	using NORRIRA.DataModel;

	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[MessageAttribute(MessageIdentity.Qualcomm_HSDPA_MAC_HS_Configuration)]
	[DisplayName("HSDPA MAC HS Configuration")]
	public static class QualcommHsdpaMacHsConfigurationLogPacket
	{
		private static void FormatMessage(NORRIRA.Decoder.Messages.Qualcomm.QualcommHsdpaMacHsConfigurationLogPacket message, FormatData formatData, TextDecoderContext context)
		{
			if (message.TryDecodeMessage())
			{   
				MethodInfo mdelegate = TextUtility.GetFormatMessageMethod("FormatMessage", Assembly.GetExecutingAssembly());
				if (mdelegate != null)
				{
					mdelegate.Invoke(null, new object[] { message, formatData, context});
				}
				string formattedData1;
				if ((int)message.MacHsdpaAction != 0xFF)
				{
					formattedData1 = string.Format("{0}" , Tables.MacHsdpaActionTable.Lookup(message.MacHsdpaAction));
				}
				else
				{
					formattedData1 = "n/a"; 
				}
				formatData.AddField("MacHsdpaAction", formattedData1, new object[] { });
				formatData.AddField("MacHsdpaResetIndicator", string.Format("{0} ({1})" , message.MacHsdpaResetIndicator , Tables.Q_HSDPA_MAC_ResetIndTable.Lookup(message.MacHsdpaResetIndicator)));
				formatData.AddField("NumDFlows", message.NumDFlows);
				string Item;
				if (message.OptionalMacDFlows != null)
				{	
					   
					formatData.BeginArray("OptionalMacDFlows", string.Empty);			
					foreach (NORRIRA.Decoder.Messages.Qualcomm.QualcommHsdpaMacHsConfigurationLogPacket.MacDFlowsElement iline in message.OptionalMacDFlows)
					{
						Item = string.Format(string.Empty);
						formatData.BeginArrayItem(Item);
						formatData.AddField("CCTRCH_ID", iline.CCTRCH_ID);
						formatData.AddField("MacDFlowId", iline.MacDFlowId);
						formatData.AddField("NumQueues", iline.NumQueues);
						formatData.AddField("NumDlChan", iline.NumDlChan);
						string Item_OptionalAdditionalInfo1Array;
						if (iline.OptionalAdditionalInfo1Array != null)
						{
							formatData.BeginArray("OptionalAdditionalInfo1Array", string.Empty);			
							foreach (NORRIRA.Decoder.Messages.Qualcomm.IeQ_MacDFlow_AdditionalInfo1 iline_OptionalAdditionalInfo1Array in iline.OptionalAdditionalInfo1Array)
							{
								Item_OptionalAdditionalInfo1Array = string.Format(string.Empty);
								formatData.BeginArrayItem(Item_OptionalAdditionalInfo1Array);
								IeQ_MacDFlow_AdditionalInfo1.FormatIE(iline_OptionalAdditionalInfo1Array, formatData, context);
								formatData.EndArrayItem();
							}
							formatData.EndArray();
						}
						string Item_OptionalAdditionalInfo2Array;
						if (iline.OptionalAdditionalInfo2Array != null)
						{
							formatData.BeginArray("OptionalAdditionalInfo2Array", string.Empty);			
							foreach (NORRIRA.Decoder.Messages.Qualcomm.IeQ_MacDFlow_AdditionalInfo2 iline_OptionalAdditionalInfo2Array in iline.OptionalAdditionalInfo2Array)
							{
								Item_OptionalAdditionalInfo2Array = string.Format(string.Empty);
								formatData.BeginArrayItem(Item_OptionalAdditionalInfo2Array);
								IeQ_MacDFlow_AdditionalInfo2.FormatIE(iline_OptionalAdditionalInfo2Array, formatData, context);
								formatData.EndArrayItem();
							}
							formatData.EndArray();
						}

						formatData.EndArrayItem();
					}
					formatData.EndArray();
				} // End if (optional)
			}
		}

		public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
		{
			bool handled = false;
			   
			NORRIRA.Decoder.Messages.Qualcomm.QualcommHsdpaMacHsConfigurationLogPacket single = message as NORRIRA.Decoder.Messages.Qualcomm.QualcommHsdpaMacHsConfigurationLogPacket;
			if (single != null)
			{
				FormatMessage(single, formatData, context);
				handled = true;
			}
			return handled;
		}
	}
}
