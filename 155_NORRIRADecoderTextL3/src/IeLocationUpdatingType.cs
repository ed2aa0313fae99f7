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
public static class IeLocationUpdatingType
{
	public static void FormatIE(this Messages.L3.IeLocationUpdatingType ie, FormatData formatData, TextDecoderContext context)
	{
		formatData.AddField("FOR: Follow-On Request", string.Format("({0}) {1}", ie.FOR, FollowOnRequestTable.Lookup(ie.FOR)));
		formatData.AddField("LUT", string.Format("({0}) {1}", ie.LUT, LUTTable.Lookup(ie.LUT)));
	}
	public static string GetValueText(this Messages.L3.IeLocationUpdatingType ie)
	{
		return string.Empty;
	}
	public static string GetName(this Messages.L3.IeLocationUpdatingType ie)
	{
		return "Location updating type";
	}
}
}
