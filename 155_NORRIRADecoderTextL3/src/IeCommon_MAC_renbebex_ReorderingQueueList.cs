using System;
using System.Net.NetworkInformation;
using System.Text;
using NORRIRA.Decoder.Messages;
using NORRIRA.Decoder.Text;
using L3 = NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.L3.Tables;
using NORRIRA.Decoder.Text.SharedUtility;
namespace NORRIRA.Decoder.Text.L3
{
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeCommon_MAC_renbebex_ReorderingQueueList
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeCommon_MAC_renbebex_ReorderingQueueList ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
		{
			System.String str = System.String.Empty;

			if(ie._sequence_1 !=null) 
			{
				formatData.BeginArray("Common-MAC-renbebex-ReorderingQueueList",str);
				foreach(NORRIRA.Decoder.Messages.L3.IeCommon_MAC_renbebex_ReorderingQueue _item in ie._sequence_1)
				{
					formatData.BeginArrayItem(str);
					NORRIRA.Decoder.Text.L3.IeCommon_MAC_renbebex_ReorderingQueue.FormatIE(_item, formatData, context);
					formatData.EndArrayItem();
				}
				formatData.EndArray();
			}

		}
		
		public static System.String GetValueText(this NORRIRA.Decoder.Messages.L3.IeCommon_MAC_renbebex_ReorderingQueueList ie)
		{
			return System.String.Empty;
		}

		public static System.String GetName(this NORRIRA.Decoder.Messages.L3.IeCommon_MAC_renbebex_ReorderingQueueList ie)
		{
			return "Common_MAC_renbebex_ReorderingQueueList";
		}
	}
}
