#pragma warning disable 108
namespace NORRIRA.Decoder.Text.Pelrebex
{
	using System.CodeDom.Compiler;
	using System.Text;

	using NORRIRA.Decoder.Messages.Pelrebex;
	using NORRIRA.Decoder.Framework.Text;

	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeT_SLOT_DESC
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.Pelrebex.IeT_SLOT_DESC ie, FormatData formatData, TextDecoderContext context)
		{
			formatData.BeginIE(IeT_TIMESLOT_NUMBER.GetName(ie.timeslotNumber), IeT_TIMESLOT_NUMBER.GetValueText(ie.timeslotNumber));
			IeT_TIMESLOT_NUMBER.FormatIE(ie.timeslotNumber, formatData, context);
			formatData.EndIE();
			formatData.AddField("uplinkAssigned", ie.uplinkAssigned);
			formatData.AddField("downlinkAssigned", ie.downlinkAssigned);
			formatData.AddField("channelSetNumber", ie.channelSetNumber);
			formatData.BeginIE(IeT_CHANNEL_MODE.GetName(ie.channelMode), IeT_CHANNEL_MODE.GetValueText(ie.channelMode));
			IeT_CHANNEL_MODE.FormatIE(ie.channelMode, formatData, context);
			formatData.EndIE();
		}

		public static string GetValueText(this NORRIRA.Decoder.Messages.Pelrebex.IeT_SLOT_DESC ie)
		{
			return string.Empty;
		}

		public static string GetName(this NORRIRA.Decoder.Messages.Pelrebex.IeT_SLOT_DESC ie)
		{
			return "SLOT_DESC";
		}
	}
}
#pragma warning restore 108
