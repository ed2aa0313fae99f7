using System;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.Qualcomm;

namespace NORRIRA.Decoder.Text.Qualcomm
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeAllTaskInPnPacketArrays
	{
		public static void FormatIE( this NORRIRA.Decoder.Messages.Qualcomm.IeAllTaskInPnPacketArrays ie, FormatData formatData, TextDecoderContext context)
		{
			if (null != ie.ITaskArray)
			{
				formatData.BeginArray("IPnPacketTasks", String.Empty);
				foreach (NORRIRA.Decoder.Messages.Qualcomm.IePnPacketTaskInfo item in ie.ITaskArray)
				{
					string itemText = String.Empty;
					formatData.BeginArrayItem(itemText);
					IePnPacketTaskInfo.FormatIE( item, formatData, context);
					formatData.EndArrayItem();
				}
				formatData.EndArray();
			}
			if (null != ie.TaskArray)
			{
				formatData.BeginArray("PnPacketTasks", String.Empty);
				foreach (NORRIRA.Decoder.Messages.Qualcomm.IePnPacketTask item in ie.TaskArray)
				{
					string itemText = String.Empty;
					formatData.BeginArrayItem(itemText);
					IePnPacketTask.FormatIE( item, formatData, context);
					formatData.EndArrayItem();
				}
				formatData.EndArray();
			}
		}
		
		public static String GetValueText(this NORRIRA.Decoder.Messages.Qualcomm.IeAllTaskInPnPacketArrays ie)
		{
			return String.Empty;
		}
		
		public static String GetName(this NORRIRA.Decoder.Messages.Qualcomm.IeAllTaskInPnPacketArrays ie)
		{
			return "IeAllTaskInPnPacketArrays";
		}
	}
}
