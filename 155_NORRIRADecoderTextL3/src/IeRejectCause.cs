namespace NORRIRA.Decoder.Text.L3
{
using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.Decoder.Text.L3.Tables;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.DataModel;

[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public static class IeRejectCause
{
	public static void FormatIE(this Messages.L3.IeRejectCause ie, FormatData formatData, TextDecoderContext context)
	{
		string reverseLookupDescription = string.Empty;
		if (context.Direction == MessageDirection.SentByMS)
		{
			reverseLookupDescription = string.Format("({0}) {1}", ie.CauseValue,MmCauseValue_MsToNwTable.Lookup(ie.CauseValue));
		}
		else if (context.Direction == MessageDirection.SentByNetwork)
		{
			reverseLookupDescription = string.Format("({0}) {1}", ie.CauseValue,MmCauseValue_NwToMsTable.Lookup(ie.CauseValue));
		}
		formatData.AddField("Cause value", reverseLookupDescription);
	}
	public static string GetValueText(this Messages.L3.IeRejectCause ie)
	{
		return string.Empty;
	}
	public static string GetName(this Messages.L3.IeRejectCause ie)
	{
		return "Reject Cause";
	}
}
}
