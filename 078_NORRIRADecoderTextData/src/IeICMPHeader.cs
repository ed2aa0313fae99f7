using System;
using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.Data.Tables;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.Decoder.Messages.Data;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Text.Data
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeICMPHeader
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.Data.IeICMPHeader ie, FormatData formatData, TextDecoderContext context)
		{
			formatData.AddField("Type", string.Format("{0} - {1}", ie.Type, PCM_ICMP_TYPETable.Lookup(ie.Type)));
			if ((ie.OptionalECHO_REQ_RES != null))
			{
				formatData.AddField("Type0Code", ie.OptionalECHO_REQ_RES.Type0Code);
				formatData.AddField("Checksum", ie.OptionalECHO_REQ_RES.Checksum);
				formatData.AddField("Identifier", ie.OptionalECHO_REQ_RES.Identifier);
				formatData.AddField("SeqNo", ie.OptionalECHO_REQ_RES.SeqNo);
				StringBuilder valueDatasb = new StringBuilder();
				if (ie.OptionalECHO_REQ_RES.Data != null) {
					foreach (var item in ie.OptionalECHO_REQ_RES.Data) {
						valueDatasb.Append(string.Format("{0},", item));
					}
				}
				var Varie_valueDatas = valueDatasb.ToString();
				if (ie.OptionalECHO_REQ_RES.Data != null) {
					formatData.BeginArray("Data", Varie_valueDatas);
					formatData.EndArray();
				}
			}
			if ((ie.OptionalDEST_UNREACH != null))
			{
				formatData.AddField("Type3Code", string.Format("{0} - {1}", ie.OptionalDEST_UNREACH.Type3Code, PCM_ICMP_TYPE3CODETable.Lookup(ie.OptionalDEST_UNREACH.Type3Code)));
				formatData.AddField("Checksum", ie.OptionalDEST_UNREACH.Checksum);
				formatData.AddField("NextHopMTU", ie.OptionalDEST_UNREACH.NextHopMTU);
				if ((ie.OptionalDEST_UNREACH.OptionalipHeader != null))
				{
					IeIPHeader.FormatIE(ie.OptionalDEST_UNREACH.OptionalipHeader, formatData, context);
				}
			}
			if ((ie.OptionalSRC_QUENCH != null))
			{
				formatData.AddField("Type4Code", ie.OptionalSRC_QUENCH.Type4Code);
				formatData.AddField("Checksum", ie.OptionalSRC_QUENCH.Checksum);
				if ((ie.OptionalSRC_QUENCH.OptionalipHeader != null))
				{
					IeIPHeader.FormatIE(ie.OptionalSRC_QUENCH.OptionalipHeader, formatData, context);
				}
			}
			if ((ie.OptionalREDIRECT != null))
			{
				formatData.AddField("Type5Code", string.Format("{0} - {1}", ie.OptionalREDIRECT.Type5Code, PCM_ICMP_TYPE5CODETable.Lookup(ie.OptionalREDIRECT.Type5Code)));
				formatData.AddField("Checksum", ie.OptionalREDIRECT.Checksum);
				formatData.AddField("IPAddress", ie.OptionalREDIRECT.IPAddress);
				if ((ie.OptionalREDIRECT.OptionalipHeader != null))
				{
					IeIPHeader.FormatIE(ie.OptionalREDIRECT.OptionalipHeader, formatData, context);
				}
			}
			if ((ie.OptionalROUTER_ADV != null))
			{
				formatData.AddField("Type9Code", string.Format("{0} - {1}", ie.OptionalROUTER_ADV.Type9Code, PCM_ICMP_TYPE9CODETable.Lookup(ie.OptionalROUTER_ADV.Type9Code)));
				formatData.AddField("Checksum", ie.OptionalROUTER_ADV.Checksum);
				formatData.AddField("AdvCount", ie.OptionalROUTER_ADV.AdvCount);
				formatData.AddField("AddrEntrySize", ie.OptionalROUTER_ADV.AddrEntrySize);
				formatData.AddField("Lifetime", ie.OptionalROUTER_ADV.Lifetime);
				string Varie_RouterAddressItemName = String.Empty;
				if (ie.OptionalROUTER_ADV.RouterAddress != null) {
					formatData.BeginArray("RouterAddress", string.Empty);
					if (ie.OptionalROUTER_ADV.RouterAddress != null) {
						foreach (var item in ie.OptionalROUTER_ADV.RouterAddress) {
							formatData.BeginArrayItem(Varie_RouterAddressItemName);
							formatData.AddField("RouterAddress", item.RouterAddress);
							formatData.AddField("PrefLevel", item.PrefLevel);
							formatData.EndArrayItem();
						}
					}
					formatData.EndArray();
				}
			}
			if ((ie.OptionalROUTER_SOLIC != null))
			{
				formatData.AddField("Type10Code", ie.OptionalROUTER_SOLIC.Type10Code);
				formatData.AddField("Checksum", ie.OptionalROUTER_SOLIC.Checksum);
			}
			if ((ie.OptionalTIME_EXCEEDED != null))
			{
				formatData.AddField("Type11Code", string.Format("{0} - {1}", ie.OptionalTIME_EXCEEDED.Type11Code, PCM_ICMP_TYPE11CODETable.Lookup(ie.OptionalTIME_EXCEEDED.Type11Code)));
				formatData.AddField("Checksum", ie.OptionalTIME_EXCEEDED.Checksum);
				if ((ie.OptionalTIME_EXCEEDED.OptionalipHeader != null))
				{
					IeIPHeader.FormatIE(ie.OptionalTIME_EXCEEDED.OptionalipHeader, formatData, context);
				}
			}
			if ((ie.OptionalPARAM_PROBL != null))
			{
				formatData.AddField("Type12Code", string.Format("{0} - {1}", ie.OptionalPARAM_PROBL.Type12Code, PCM_ICMP_TYPE12CODETable.Lookup(ie.OptionalPARAM_PROBL.Type12Code)));
				formatData.AddField("Checksum", ie.OptionalPARAM_PROBL.Checksum);
				formatData.AddField("Pointer", ie.OptionalPARAM_PROBL.Pointer);
				if ((ie.OptionalPARAM_PROBL.OptionalipHeader != null))
				{
					IeIPHeader.FormatIE(ie.OptionalPARAM_PROBL.OptionalipHeader, formatData, context);
				}
			}
			if ((ie.OptionalTIMESTAMP_REQ_RES != null))
			{
				formatData.AddField("Type13_14Code", ie.OptionalTIMESTAMP_REQ_RES.Type13_14Code);
				formatData.AddField("Checksum", ie.OptionalTIMESTAMP_REQ_RES.Checksum);
				formatData.AddField("Identifier", ie.OptionalTIMESTAMP_REQ_RES.Identifier);
				formatData.AddField("SeqNo", ie.OptionalTIMESTAMP_REQ_RES.SeqNo);
				formatData.AddField("OrigTimestamp", ie.OptionalTIMESTAMP_REQ_RES.OrigTimestamp);
				formatData.AddField("RecTimestamp", ie.OptionalTIMESTAMP_REQ_RES.RecTimestamp);
				formatData.AddField("TransTimestamp", ie.OptionalTIMESTAMP_REQ_RES.TransTimestamp);
			}
			if ((ie.OptionalINFO_REQ_RES != null))
			{
				formatData.AddField("Type15_16Code", ie.OptionalINFO_REQ_RES.Type15_16Code);
				formatData.AddField("Checksum", ie.OptionalINFO_REQ_RES.Checksum);
				formatData.AddField("Identifier", ie.OptionalINFO_REQ_RES.Identifier);
				formatData.AddField("SeqNo", ie.OptionalINFO_REQ_RES.SeqNo);
			}
			if ((ie.OptionalADDR_MASK_REQ_RES != null))
			{
				formatData.AddField("Type17_18Code", ie.OptionalADDR_MASK_REQ_RES.Type17_18Code);
				formatData.AddField("Checksum", ie.OptionalADDR_MASK_REQ_RES.Checksum);
				formatData.AddField("Identifier", ie.OptionalADDR_MASK_REQ_RES.Identifier);
				formatData.AddField("SeqNo", ie.OptionalADDR_MASK_REQ_RES.SeqNo);
				formatData.AddField("AddressMask", ie.OptionalADDR_MASK_REQ_RES.AddressMask);
			}
			if ((ie.OptionalTRACEROUTE != null))
			{
				formatData.AddField("Type30Code", string.Format("{0} - {1}", ie.OptionalTRACEROUTE.Type30Code, PCM_ICMP_TYPE30CODETable.Lookup(ie.OptionalTRACEROUTE.Type30Code)));
				formatData.AddField("Checksum", ie.OptionalTRACEROUTE.Checksum);
				formatData.AddField("Identifier", ie.OptionalTRACEROUTE.Identifier);
				formatData.AddField("OutBoundHC", ie.OptionalTRACEROUTE.OutBoundHC);
				formatData.AddField("ReturnHC", ie.OptionalTRACEROUTE.ReturnHC);
				formatData.AddField("LinkSpeed", ie.OptionalTRACEROUTE.LinkSpeed);
				formatData.AddField("LinkMTU", ie.OptionalTRACEROUTE.LinkMTU);
			}
			if ((ie.OptionalCONV_ERROR != null))
			{
				formatData.AddField("Type31Code", string.Format("{0} - {1}", ie.OptionalCONV_ERROR.Type31Code, PCM_ICMP_TYPE31CODETable.Lookup(ie.OptionalCONV_ERROR.Type31Code)));
				formatData.AddField("Checksum", ie.OptionalCONV_ERROR.Checksum);
				formatData.AddField("Offset", ie.OptionalCONV_ERROR.Offset);
				StringBuilder valueDatasb = new StringBuilder();
				if (ie.OptionalCONV_ERROR.Data != null) {
					foreach (var item in ie.OptionalCONV_ERROR.Data) {
						valueDatasb.Append(string.Format("{0},", item));
					}
				}
				var Varie_valueDatas = valueDatasb.ToString();
				if (ie.OptionalCONV_ERROR.Data != null) {
					formatData.BeginArray("Data", Varie_valueDatas);
					formatData.EndArray();
				}
			}
			if ((ie.OptionalDN_REQ != null))
			{
				formatData.AddField("Type37Code", ie.OptionalDN_REQ.Type37Code);
				formatData.AddField("Checksum", ie.OptionalDN_REQ.Checksum);
				formatData.AddField("Identifier", ie.OptionalDN_REQ.Identifier);
				formatData.AddField("SeqNo", ie.OptionalDN_REQ.SeqNo);
			}
			if ((ie.OptionalDN_RES != null))
			{
				formatData.AddField("Type38Code", ie.OptionalDN_RES.Type38Code);
				formatData.AddField("Checksum", ie.OptionalDN_RES.Checksum);
				formatData.AddField("Identifier", ie.OptionalDN_RES.Identifier);
				formatData.AddField("SeqNo", ie.OptionalDN_RES.SeqNo);
				formatData.AddField("CALDARIO", string.Format("{0}", Utility.GetCALDARIOString(ie.OptionalDN_RES.CALDARIO)));
				StringBuilder valueNamessb = new StringBuilder();
				if (ie.OptionalDN_RES.Names != null) {
					foreach (var item in ie.OptionalDN_RES.Names) {
						valueNamessb.Append(string.Format("{0}", Convert.ToChar(item)));
					}
				}
				var Varie_valueNames = valueNamessb.ToString();
				if (ie.OptionalDN_RES.Names != null) {
					formatData.BeginArray("Names", Varie_valueNames);
					formatData.EndArray();
				}
			}
		}
		public static string GetValueText(this NORRIRA.Decoder.Messages.Data.IeICMPHeader ie)
		{
			return string.Empty;
		}
		public static string GetName(this NORRIRA.Decoder.Messages.Data.IeICMPHeader ie)
		{
			return string.Empty;
		}
	}
}
