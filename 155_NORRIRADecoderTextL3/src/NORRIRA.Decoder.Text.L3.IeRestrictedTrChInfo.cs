using System;
using System.Collections.Generic;
using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text;

namespace NORRIRA.Decoder.Text.L3
{
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeRestrictedTrChInfo
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeRestrictedTrChInfo ie, FormatData formatData, TextDecoderContext context)
		{
			string ul_TransportChannelTypeString = String.Empty;

                    	ul_TransportChannelTypeString = String.Format("{0}", Tables.UL_TrCH_TypeTable.Lookup(ie.ul_TransportChannelType));
                	formatData.AddField("ul-TransportChannelType", ul_TransportChannelTypeString);

			formatData.BeginIE("restrictedTrChIdentity", IeTransportChannelIdentity.GetValueText(ie.restrictedTrChIdentity));
            	IeTransportChannelIdentity.FormatIE(ie.restrictedTrChIdentity, formatData, context);
            	formatData.EndIE();
			if(ie.OptionalallowedTFI_List != null)
			{
				formatData.BeginIE("allowedTFI-List", IeAllowedTFI_List.GetValueText(ie.OptionalallowedTFI_List));
            	IeAllowedTFI_List.FormatIE(ie.OptionalallowedTFI_List, formatData, context);
            	formatData.EndIE();
			}
            	}

		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeRestrictedTrChInfo ie)
		{
			string result = String.Empty;
			return result;
		}

		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeRestrictedTrChInfo ie)
		{
			return "RestrictedTrChInfo";
		}
	}
}
