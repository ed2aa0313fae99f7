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
public static class IeNetworkName
{
	public static void FormatIE(this Messages.L3.IeNetworkName ie, FormatData formatData, TextDecoderContext context)
	{
		formatData.AddField("Coding Scheme", string.Format("({0}) {1}", ie.CodingScheme, CodingSchemeTable.Lookup(ie.CodingScheme)));
		formatData.AddField("Add CI", string.Format("({0}) {1}", ie.AddCI, AddCITable.Lookup(ie.AddCI)));
		formatData.AddField("Number of spare bits in last octet", string.Format("({0}) {1}", ie.NumberOfSpareBitsInLastOctet, NumberOfSpareBitsInLastOctetTable.Lookup(ie.NumberOfSpareBitsInLastOctet)));
		{
			StringBuilder tempStringBuilder = new StringBuilder();
			if (ie.OptionalUCS2_TextString != null)
			{
				foreach(ushort item in ie.OptionalUCS2_TextString)
				{
					tempStringBuilder.Append(string.Format("{0}",(char)item));
				}
			}
			string ieText = tempStringBuilder.ToString();
		{
			string tempString = string.Empty;
			if (ie.OptionalUCS2_TextString != null)
			{
				formatData.BeginArray("Text string",ieText);
				foreach(ushort item in ie.OptionalUCS2_TextString)
				{
					tempString = string.Format("({0}) {1}",item,(char)item);
					formatData.BeginArrayItem(tempString);
					formatData.EndArrayItem();
				}
				formatData.EndArray();
			}
		}
		}
		{
			StringBuilder tempStringBuilder = new StringBuilder();
			if (ie.OptionalGSM_TextString != null)
			{
				foreach(byte item in ie.OptionalGSM_TextString)
				{
					tempStringBuilder.Append(string.Format("{0}",GsmDefaultAlphabetTable.Lookup(item)));
				}
			}
			string ieText = tempStringBuilder.ToString();
		{
			string tempString = string.Empty;
			if (ie.OptionalGSM_TextString != null)
			{
				formatData.BeginArray("Text string",ieText);
				foreach(byte item in ie.OptionalGSM_TextString)
				{
					tempString = string.Format("{0}",GsmDefaultAlphabetTable.Lookup(item));
					formatData.BeginArrayItem(tempString);
					formatData.EndArrayItem();
				}
				formatData.EndArray();
			}
		}
		}
	}
	public static string GetValueText(this Messages.L3.IeNetworkName ie)
	{
		return string.Empty;
	}
	public static string GetName(this Messages.L3.IeNetworkName ie)
	{
		return "Network Name";
	}
}
}
