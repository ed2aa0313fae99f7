using System;
using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Messages.L3Eps;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.Decoder.Text.L3;
using NORRIRA.Decoder.Text.L3Eps.Tables;

namespace NORRIRA.Decoder.Text.L3Eps
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeN1PUCCH_AN_PersistentList
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3Eps.IeN1PUCCH_AN_PersistentList ie, FormatData formatData, TextDecoderContext context)
		{
			{
				String itemValue = String.Empty;
				if (ie._sequence_1 != null)
				{
					formatData.BeginArray("n1PUCCH-AN-PersistentList", String.Empty);
					foreach(UInt16 item in ie._sequence_1)
					{
						itemValue = String.Format("{0}", item);
						formatData.BeginArrayItem(itemValue);
						formatData.EndArrayItem();
					}
					formatData.EndArray();
				}
			};
		}


		public static String GetValueText(this NORRIRA.Decoder.Messages.L3Eps.IeN1PUCCH_AN_PersistentList ie)
		{
			{
				return String.Empty;
			};
		}

		public static String GetName(this NORRIRA.Decoder.Messages.L3Eps.IeN1PUCCH_AN_PersistentList ie)
		{
			{
				return "N1PUCCH-AN-PersistentList";
			};
		}
	}
}
