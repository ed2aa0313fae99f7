using System;
using System.Text;
using NORRIRA.Decoder.Messages.Drt;
using NORRIRA.Decoder.Text;
using NORRIRA.Decoder.Text.Drt;
using NORRIRA.Decoder.Text.Drt.Tables;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Text.Drt
{
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeDlMapHoCidTransMapIe
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.Drt.IeDlMapHoCidTransMapIe ie, FormatData formatData, TextDecoderContext context)
		{
			formatData.AddField(MessagesStrings.Diuc, ie.Diuc);
			formatData.AddField(MessagesStrings.Extended2Diuc, ie.Extended2Diuc);
			formatData.AddField(MessagesStrings.Length, ie.Length);
			formatData.AddField(MessagesStrings.NumberOfCidTransactions, ie.numberOfDlMapHoCidTransData);

			if (ie.DlMapHoCidTransDataList != null)
			{
				formatData.BeginArray(MessagesStrings.DlMapHoCidData, String.Empty);
				foreach (var DlMapHoCidTransData in ie.DlMapHoCidTransDataList)
				{
					formatData.BeginArrayItem(String.Empty);
					formatData.BeginIE(IeDlMapHoCidTransData.GetName(DlMapHoCidTransData), IeDlMapHoCidTransData.GetValueText(DlMapHoCidTransData));
					IeDlMapHoCidTransData.FormatIE(DlMapHoCidTransData, formatData, context);
					formatData.EndIE();
					formatData.EndArrayItem();
				}
				formatData.EndArray();
			}

		}
		
		public static string GetValueText(this NORRIRA.Decoder.Messages.Drt.IeDlMapHoCidTransMapIe ie)
		{
			return string.Empty;
		}

		public static string GetName(this NORRIRA.Decoder.Messages.Drt.IeDlMapHoCidTransMapIe ie)
		{
			return MessagesStrings.HoCidTransMapIeDetails;
		}
	}
}
