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
	public static class IeDlMapHoAnchorActiveIe
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.Drt.IeDlMapHoAnchorActiveIe ie, FormatData formatData, TextDecoderContext context)
		{
			formatData.AddField(MessagesStrings.Diuc, ie.Diuc);
			formatData.AddField(MessagesStrings.Extended2Diuc, ie.Extended2Diuc);
			formatData.AddField(MessagesStrings.Length, ie.Length);
			formatData.AddField(MessagesStrings.NumberOfActiveSectors, ie.numberOfDlMapHoAnchorActData);

			if (ie.DlMapHoAnchorActDataList != null)
			{
				formatData.BeginArray(MessagesStrings.DlMapHoAnchorActiveSectorData, String.Empty);
				foreach (var DlMapHoAnchorActData in ie.DlMapHoAnchorActDataList)
				{
					formatData.BeginArrayItem(String.Empty);
					formatData.BeginIE(IeDlMapHoAnchorActData.GetName(DlMapHoAnchorActData), IeDlMapHoAnchorActData.GetValueText(DlMapHoAnchorActData));
					IeDlMapHoAnchorActData.FormatIE(DlMapHoAnchorActData, formatData, context);
					formatData.EndIE();
					formatData.EndArrayItem();
				}
				formatData.EndArray();
			}
		}
		
		public static string GetValueText(this NORRIRA.Decoder.Messages.Drt.IeDlMapHoAnchorActiveIe ie)
		{
			return string.Empty;
		}

		public static string GetName(this NORRIRA.Decoder.Messages.Drt.IeDlMapHoAnchorActiveIe ie)
		{
			return MessagesStrings.HoAnchorActiveIeDetails;
		}
	}
}
