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
	public static class IeLoggedEUTRACellInfo
	{
		public static void FormatIE(this global::NORRIRA.Decoder.Messages.L3.IeLoggedEUTRACellInfo ie, FormatData formatData, TextDecoderContext context)
		{
	// SEQUENCE
	formatData.BeginIE("plmn-Identity", ie.plmn_Identity.GetValueText());
	ie.plmn_Identity.FormatIE(formatData, context);
	formatData.EndIE();
	System.String bitStringArray_trackingAreaCodeName;
bitStringArray_trackingAreaCodeName = String.Empty;
if(ie._BitStringArray_trackingAreaCode!=null)
{
	foreach(var bitStringArray_trackingAreaCodeNameBit in ie._BitStringArray_trackingAreaCode)
	{
		bitStringArray_trackingAreaCodeName = bitStringArray_trackingAreaCodeName + String.Format("{0}", bitStringArray_trackingAreaCodeNameBit);
	}
}
System.String ArrayItem;
ArrayItem = String.Empty;
if(ie._BitStringArray_trackingAreaCode!=null)
{
	formatData.BeginArray("trackingAreaCode", bitStringArray_trackingAreaCodeName);
	foreach(var _BitStringArray_trackingAreaCode in ie._BitStringArray_trackingAreaCode)
	{
		ArrayItem = String.Format("{0}", _BitStringArray_trackingAreaCode);
		formatData.BeginArrayItem(ArrayItem);
		formatData.EndArrayItem();
	}
	formatData.EndArray();
}
System.String bitStringArray_eutraCellIdentityName;
bitStringArray_eutraCellIdentityName = String.Empty;
if(ie._BitStringArray_eutraCellIdentity!=null)
{
	foreach(var bitStringArray_eutraCellIdentityNameBit in ie._BitStringArray_eutraCellIdentity)
	{
		bitStringArray_eutraCellIdentityName = bitStringArray_eutraCellIdentityName + String.Format("{0}", bitStringArray_eutraCellIdentityNameBit);
	}
}
ArrayItem = String.Empty;
if(ie._BitStringArray_eutraCellIdentity!=null)
{
	formatData.BeginArray("eutraCellIdentity", bitStringArray_eutraCellIdentityName);
	foreach(var _BitStringArray_eutraCellIdentity in ie._BitStringArray_eutraCellIdentity)
	{
		ArrayItem = String.Format("{0}", _BitStringArray_eutraCellIdentity);
		formatData.BeginArrayItem(ArrayItem);
		formatData.EndArrayItem();
	}
	formatData.EndArray();
}
	// INTEGER
	formatData.BeginIE("earfcn", ie.earfcn.GetValueText());
	ie.earfcn.FormatIE(formatData, context);
	formatData.EndIE();
	// INTEGER
	formatData.BeginIE("physicalCellIdentity", ie.physicalCellIdentity.GetValueText());
	ie.physicalCellIdentity.FormatIE(formatData, context);
	formatData.EndIE();

		}
		
		public static string GetValueText(this global::NORRIRA.Decoder.Messages.L3.IeLoggedEUTRACellInfo ie)
		{
            return String.Empty;
		}
		
		public static string GetName(this global::NORRIRA.Decoder.Messages.L3.IeLoggedEUTRACellInfo ie)
		{
			return "LoggedEUTRACellInfo";
		}
	}
}
