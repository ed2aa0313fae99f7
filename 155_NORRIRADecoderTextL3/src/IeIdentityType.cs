namespace NORRIRA.Decoder.Text.L3
{
using System;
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
public static class IeIdentityType
{
	public static void FormatIE(this Messages.L3.IeIdentityType ie, FormatData formatData, TextDecoderContext context)
	{
		formatData.AddField("Type of identity", string.Format("({0}) {1}", ie.TypeOfIdentity, TypeOfIdentity_10_5_3_4Table.Lookup(ie.TypeOfIdentity)));
	}
	public static string GetValueText(this Messages.L3.IeIdentityType ie)
	{
		return string.Empty;
	}
	public static string GetName(this Messages.L3.IeIdentityType ie)
	{
		return "Identity type";
	}
}
}
