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

	[MessageAttribute(MessageIdentity.Qualcomm_Finger_Information_Reporting_TA_Version_2)]
	[DisplayName("Finger Information for TA - Finger/Pilot Channel Parameters Ver 2")]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class QualcommFingerInfoTaVersion2
	{
		private static void FormatMessage(NORRIRA.Decoder.Messages.Qualcomm.QualcommFingerInfoTaVersion2 message, FormatData formatData, TextDecoderContext context)
		{
			if (message.TryDecodeMessage())
			{
				MethodInfo mdelegate = TextUtility.GetFormatMessageMethod("FormatMessage", Assembly.GetExecutingAssembly());
				if (mdelegate != null)
				{
					mdelegate.Invoke(null, new object[] { message, formatData, context});
				}
				string formattedData;
				if (message.TxPos != 0xFFFFFFFF)
				{
					formattedData = string.Format("{0}" , message.TxPos);
				}
				else
				{
					formattedData = "n/a"; 
				}
				formatData.AddField("TxPos", formattedData, new object[] { });
				formatData.AddField("RefCntAdj", message.RefCntAdj);
				string Item;
				if (message.CombCnt != null)
				{
					formatData.BeginArray("CombCnt", string.Empty);			
					foreach (ushort iline in message.CombCnt)
					{
						Item = string.Format("{0}" , iline);
						formatData.BeginArrayItem(Item);
						formatData.EndArrayItem();
					}
					formatData.EndArray();
				}
				formatData.AddField("TcxoAdjAccum", message.TcxoAdjAccum);
				IeQ_PathNeithFinger.FormatIE(message.pathneighfinger, formatData, context);
			}
		}

		public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
		{
			bool handled = false;
			NORRIRA.Decoder.Messages.Qualcomm.QualcommFingerInfoTaVersion2 single = message as NORRIRA.Decoder.Messages.Qualcomm.QualcommFingerInfoTaVersion2;
			if (single != null)
			{
				FormatMessage(single, formatData, context);
				handled = true;
			}
			return handled;
		}

	}
}
