using System;
using System.CodeDom.Compiler;

using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Text.SharedUtility;

using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.L3;
using NORRIRA.Decoder.Text.L3.Tables;

namespace NORRIRA.Decoder.Text.L3
{
	[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public static class IePUSCH_SysInfoList_SFN_VHCR
	{
		public static void FormatIE(this global::NORRIRA.Decoder.Messages.L3.IePUSCH_SysInfoList_SFN_VHCR ie, FormatData formatData, TextDecoderContext context)
		{
	System.String ArrayItem;
	ArrayItem = String.Empty;
	if(ie._sequence_1!=null)
	{
		formatData.BeginArray("PUSCH-SysInfoList-SFN-VHCR", String.Empty);
		foreach(var _sequence_1 in ie._sequence_1)
		{
			formatData.BeginArrayItem(ArrayItem);
			// CHOICE
			formatData.BeginIE("pusch-SysInfo-VHCR", _sequence_1.pusch_SysInfo_VHCR.GetValueText());
			_sequence_1.pusch_SysInfo_VHCR.FormatIE(formatData, context);
			formatData.EndIE();
			if(_sequence_1.Optionalsfn_TimeInfo != null)
			{
				// CHOICE
				formatData.BeginIE("sfn-TimeInfo", _sequence_1.Optionalsfn_TimeInfo.GetValueText());
				_sequence_1.Optionalsfn_TimeInfo.FormatIE(formatData, context);
				formatData.EndIE();
			}
			formatData.EndArrayItem();
		}
		formatData.EndArray();
	}

		}
		
		public static string GetValueText(this global::NORRIRA.Decoder.Messages.L3.IePUSCH_SysInfoList_SFN_VHCR ie)
		{
            return String.Empty;
		}
		
		public static string GetName(this global::NORRIRA.Decoder.Messages.L3.IePUSCH_SysInfoList_SFN_VHCR ie)
		{
			return "PUSCH_SysInfoList_SFN_VHCR";
		}
	}
}
