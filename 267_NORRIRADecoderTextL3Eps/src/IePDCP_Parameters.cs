using System;
using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.SharedUtility;

namespace NORRIRA.Decoder.Text.L3Eps
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IePDCP_Parameters
    {
    	
    	public static void FormatIE(
    		this NORRIRA.Decoder.Messages.L3Eps.IePDCP_Parameters ie,
    		FormatData formatData,
    		TextDecoderContext context
    	)
    	{
    		string profile = String.Empty;
    		if(ie.profile0x0001 == 0)
    		{
    			profile = gnga8s.qfuvok("", 53231);
    		}
    		else
    		{
    			profile = gnga8s.qfuvok("", 13095);
    		}
    		formatData.AddField(gnga8s.qfuvok("", 51842), profile);
    		string profile0x0002 = String.Empty;
    		if(ie.profile0x0002 == 0)
    		{
    			profile0x0002 = gnga8s.qfuvok("", 53231);
    		}
    		else
    		{
    			profile0x0002 = gnga8s.qfuvok("", 13095);
    		}
    		formatData.AddField(gnga8s.qfuvok("", 58600), profile0x0002);
    		string profile0x0003 = String.Empty;
    		if(ie.profile0x0003 == 0)
    		{
    			profile0x0003 = gnga8s.qfuvok("", 53231);
    		}
    		else
    		{
    			profile0x0003 = gnga8s.qfuvok("", 13095);
    		}
    		formatData.AddField(gnga8s.qfuvok("", 15735), profile0x0003);
    		string profile0x0004 = String.Empty;
    		if(ie.profile0x0004 == 0)
    		{
    			profile0x0004 = gnga8s.qfuvok("", 53231);
    		}
    		else
    		{
    			profile0x0004 = gnga8s.qfuvok("", 13095);
    		}
    		formatData.AddField(gnga8s.qfuvok("", 27304), profile0x0004);
    		string profile0x0006 = String.Empty;
    		if(ie.profile0x0006 == 0)
    		{
    			profile0x0006 = gnga8s.qfuvok("", 53231);
    		}
    		else
    		{
    			profile0x0006 = gnga8s.qfuvok("", 13095);
    		}
    		formatData.AddField(gnga8s.qfuvok("", 41193), profile0x0006);
    		string profile0x0101 = String.Empty;
    		if(ie.profile0x0101 == 0)
    		{
    			profile0x0101 = gnga8s.qfuvok("", 53231);
    		}
    		else
    		{
    			profile0x0101 = gnga8s.qfuvok("", 13095);
    		}
    		formatData.AddField(gnga8s.qfuvok("", 52943), profile0x0101);
    		string profile0x0102 = String.Empty;
    		if(ie.profile0x0102 == 0)
    		{
    			profile0x0102 = gnga8s.qfuvok("", 53231);
    		}
    		else
    		{
    			profile0x0102 = gnga8s.qfuvok("", 13095);
    		}
    		formatData.AddField(gnga8s.qfuvok("", 32639), profile0x0102);
    		string profile0x0103 = String.Empty;
    		if(ie.profile0x0103 == 0)
    		{
    			profile0x0103 = gnga8s.qfuvok("", 53231);
    		}
    		else
    		{
    			profile0x0103 = gnga8s.qfuvok("", 13095);
    		}
    		formatData.AddField(gnga8s.qfuvok("", 11868), profile0x0103);
    		string profile0x0104 = String.Empty;
    		if(ie.profile0x0104 == 0)
    		{
    			profile0x0104 = gnga8s.qfuvok("", 53231);
    		}
    		else
    		{
    			profile0x0104 = gnga8s.qfuvok("", 13095);
    		}
    		formatData.AddField(gnga8s.qfuvok("", 33067), profile0x0104);
    		string maxNumberROHC_ContextSessions = String.Empty;
    		if((ie.OptionalmaxNumberROHC_ContextSessions!=null))
    		{
    			maxNumberROHC_ContextSessions = string.Empty;
    			if(ie.OptionalmaxNumberROHC_ContextSessions == 0)
    			{
    				maxNumberROHC_ContextSessions = gnga8s.qfuvok("", 65043);
    			}
    			else if(ie.OptionalmaxNumberROHC_ContextSessions == 1)
    			{
    				maxNumberROHC_ContextSessions = gnga8s.qfuvok("", 25742);
    			}
    			else if(ie.OptionalmaxNumberROHC_ContextSessions == 2)
    			{
    				maxNumberROHC_ContextSessions = gnga8s.qfuvok("", 24616);
    			}
    			else if(ie.OptionalmaxNumberROHC_ContextSessions == 3)
    			{
    				maxNumberROHC_ContextSessions = gnga8s.qfuvok("", 12287);
    			}
    			else if(ie.OptionalmaxNumberROHC_ContextSessions == 4)
    			{
    				maxNumberROHC_ContextSessions = gnga8s.qfuvok("", 39381);
    			}
    			else if(ie.OptionalmaxNumberROHC_ContextSessions == 5)
    			{
    				maxNumberROHC_ContextSessions = gnga8s.qfuvok("", 2522);
    			}
    			else if(ie.OptionalmaxNumberROHC_ContextSessions == 6)
    			{
    				maxNumberROHC_ContextSessions = gnga8s.qfuvok("", 49904);
    			}
    			else if(ie.OptionalmaxNumberROHC_ContextSessions == 7)
    			{
    				maxNumberROHC_ContextSessions = gnga8s.qfuvok("", 36278);
    			}
    			else if(ie.OptionalmaxNumberROHC_ContextSessions == 8)
    			{
    				maxNumberROHC_ContextSessions = gnga8s.qfuvok("", 15981);
    			}
    			else if(ie.OptionalmaxNumberROHC_ContextSessions == 9)
    			{
    				maxNumberROHC_ContextSessions = gnga8s.qfuvok("", 41148);
    			}
    			else if(ie.OptionalmaxNumberROHC_ContextSessions == 10)
    			{
    				maxNumberROHC_ContextSessions = gnga8s.qfuvok("", 19151);
    			}
    			else if(ie.OptionalmaxNumberROHC_ContextSessions == 11)
    			{
    				maxNumberROHC_ContextSessions = gnga8s.qfuvok("", 58723);
    			}
    			else if(ie.OptionalmaxNumberROHC_ContextSessions == 12)
    			{
    				maxNumberROHC_ContextSessions = gnga8s.qfuvok("", 20818);
    			}
    			else if(ie.OptionalmaxNumberROHC_ContextSessions == 13)
    			{
    				maxNumberROHC_ContextSessions = gnga8s.qfuvok("", 41103);
    			}
    			else if(ie.OptionalmaxNumberROHC_ContextSessions == 14)
    			{
    				maxNumberROHC_ContextSessions = gnga8s.qfuvok("", 48071);
    			}
    			else if(ie.OptionalmaxNumberROHC_ContextSessions == 15)
    			{
    				maxNumberROHC_ContextSessions = gnga8s.qfuvok("", 11748);
    			}
    			else
    			{
    				maxNumberROHC_ContextSessions = gnga8s.qfuvok("", 30697);
    			}
    			formatData.AddField(gnga8s.qfuvok("", 56888), maxNumberROHC_ContextSessions);
    		}
    		if ((ie.OptionalExtension != null))
    		{
    			IeAsn1PerUnknownExtensionAddition.FormatIE(ie.OptionalExtension.UnknownExtensionAddition, formatData, context);
    		}
    	}
    	
    	public static string GetValueText(
    		this NORRIRA.Decoder.Messages.L3Eps.IePDCP_Parameters ie
    	)
    	{
    		return string.Empty;
    	}
    	
    	public static string GetName(
    		this NORRIRA.Decoder.Messages.L3Eps.IePDCP_Parameters ie
    	)
    	{
    		return gnga8s.qfuvok("", 48402);
    	}
    }

	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeCellChangeOrder
    {
    	
    	public static void FormatIE(
    		this NORRIRA.Decoder.Messages.L3Eps.IeCellChangeOrder ie,
    		FormatData formatData,
    		TextDecoderContext context
    	)
    	{
    		string t304 = String.Empty;
    		if(ie.t304 == 0)
    		{
    			t304 = gnga8s.qfuvok("", 28821);
    		}
    		else if(ie.t304 == 1)
    		{
    			t304 = gnga8s.qfuvok("", 45501);
    		}
    		else if(ie.t304 == 2)
    		{
    			t304 = gnga8s.qfuvok("", 55530);
    		}
    		else if(ie.t304 == 3)
    		{
    			t304 = gnga8s.qfuvok("", 43566);
    		}
    		else if(ie.t304 == 4)
    		{
    			t304 = gnga8s.qfuvok("", 27316);
    		}
    		else if(ie.t304 == 5)
    		{
    			t304 = gnga8s.qfuvok("", 25776);
    		}
    		else if(ie.t304 == 6)
    		{
    			t304 = gnga8s.qfuvok("", 16113);
    		}
    		else if(ie.t304 == 7)
    		{
    			t304 = gnga8s.qfuvok("", 11748);
    		}
    		else
    		{
    			t304 = gnga8s.qfuvok("", 30697);
    		}
    		formatData.AddField(gnga8s.qfuvok("", 27143), t304);
    		if ((ie.OptionalNormalScope != null))
    		{
    			string scope = String.Empty;
    			if(ie.OptionalNormalScope._choice_2 == 0)
    			{
    				scope = gnga8s.qfuvok("", 17641);
    			}
    			else
    			{
    				scope = gnga8s.qfuvok("", 19660);
    			}
    			formatData.AddField(gnga8s.qfuvok("", 17816), scope);
    			if ((ie.OptionalNormalScope.Optionalgeran != null))
    			{
    				formatData.BeginIE(gnga8s.qfuvok("", 60409), IePhysCellIdGERAN.GetValueText(ie.OptionalNormalScope.Optionalgeran.physCellId));
    				IePhysCellIdGERAN.FormatIE(ie.OptionalNormalScope.Optionalgeran.physCellId, formatData, context);
    				formatData.EndIE();
    				formatData.BeginIE(gnga8s.qfuvok("", 28825), IeCarrierFreqGERAN.GetValueText(ie.OptionalNormalScope.Optionalgeran.carrierFreq));
    				IeCarrierFreqGERAN.FormatIE(ie.OptionalNormalScope.Optionalgeran.carrierFreq, formatData, context);
    				formatData.EndIE();
    				if ((ie.OptionalNormalScope.Optionalgeran.OptionalnetworkControlOrder != null))
    				{
    					if(ie.OptionalNormalScope.Optionalgeran.OptionalnetworkControlOrder._BitStringArray_networkControlOrder!=null)
    					{
    						StringBuilder networkControlOrderText = new StringBuilder();
    						foreach(byte networkControlOrderValue in ie.OptionalNormalScope.Optionalgeran.OptionalnetworkControlOrder._BitStringArray_networkControlOrder)
    						{
    							networkControlOrderText.Append(string.Format(gnga8s.qfuvok("", 29093), networkControlOrderValue));
    						}
    						var valueText = networkControlOrderText.ToString();
    						formatData.BeginArray(gnga8s.qfuvok("", 47573), valueText);
    						foreach(byte networkControlOrderValue in ie.OptionalNormalScope.Optionalgeran.OptionalnetworkControlOrder._BitStringArray_networkControlOrder)
    						{
    							var formattedValueText = string.Format(gnga8s.qfuvok("", 29093), networkControlOrderValue);
    							formatData.BeginArrayItem(formattedValueText);
    							formatData.EndArrayItem();
    						}
    						formatData.EndArray();
    					}
    				}
    				if ((ie.OptionalNormalScope.Optionalgeran.OptionalsystemInformation != null))
    				{
    					formatData.BeginIE(gnga8s.qfuvok("", 58551), IeSI_OrPSI_GERAN.GetValueText(ie.OptionalNormalScope.Optionalgeran.OptionalsystemInformation));
    					IeSI_OrPSI_GERAN.FormatIE(ie.OptionalNormalScope.Optionalgeran.OptionalsystemInformation, formatData, context);
    					formatData.EndIE();
    				}
    			}
    		}
    		if ((ie.OptionalExtendedScope != null))
    		{
    			formatData.AddField(gnga8s.qfuvok("", 55851), gnga8s.qfuvok("", 19660));
    			formatData.BeginIE(IeAsn1PerSemiConstrainedWholeNumber.GetName(ie.OptionalExtendedScope.NumberOfExtendedBytes), IeAsn1PerSemiConstrainedWholeNumber.GetValueText(ie.OptionalExtendedScope.NumberOfExtendedBytes));
    			IeAsn1PerSemiConstrainedWholeNumber.FormatIE(ie.OptionalExtendedScope.NumberOfExtendedBytes, formatData, context);
    			formatData.EndIE();
    		}
    	}
    	
    	public static string GetValueText(
    		this NORRIRA.Decoder.Messages.L3Eps.IeCellChangeOrder ie
    	)
    	{
    		return string.Empty;
    	}
    	
    	public static string GetName(
    		this NORRIRA.Decoder.Messages.L3Eps.IeCellChangeOrder ie
    	)
    	{
    		return gnga8s.qfuvok("", 57984);
    	}
    }

	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeCounterCheck_v8a0_IEs
    {
    	
    	public static void FormatIE(
    		this NORRIRA.Decoder.Messages.L3Eps.IeCounterCheck_v8a0_IEs ie,
    		FormatData formatData,
    		TextDecoderContext context
    	)
    	{
    		if ((ie.OptionallateNonCriticalExtension != null))
    		{
    			formatData.BeginIE(gnga8s.qfuvok("", 7210), IeAsn1PerDynamicOctetString.GetValueText(ie.OptionallateNonCriticalExtension.lateNonCriticalExtension));
    			IeAsn1PerDynamicOctetString.FormatIE(ie.OptionallateNonCriticalExtension.lateNonCriticalExtension, formatData, context);
    			formatData.EndIE();
    		}
    	}
    	
    	public static string GetValueText(
    		this NORRIRA.Decoder.Messages.L3Eps.IeCounterCheck_v8a0_IEs ie
    	)
    	{
    		return string.Empty;
    	}
    	
    	public static string GetName(
    		this NORRIRA.Decoder.Messages.L3Eps.IeCounterCheck_v8a0_IEs ie
    	)
    	{
    		return gnga8s.qfuvok("", 37270);
    	}
    }

	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeRedirectedCarrierInfo_v9e0
    {
    	
    	public static void FormatIE(
    		this NORRIRA.Decoder.Messages.L3Eps.IeRedirectedCarrierInfo_v9e0 ie,
    		FormatData formatData,
    		TextDecoderContext context
    	)
    	{
    		formatData.BeginIE(gnga8s.qfuvok("", 44725), IeARFCN_ValueEUTRA_v9e0.GetValueText(ie.eutra_v9e0));
    		IeARFCN_ValueEUTRA_v9e0.FormatIE(ie.eutra_v9e0, formatData, context);
    		formatData.EndIE();
    	}
    	
    	public static string GetValueText(
    		this NORRIRA.Decoder.Messages.L3Eps.IeRedirectedCarrierInfo_v9e0 ie
    	)
    	{
    		return string.Empty;
    	}
    	
    	public static string GetName(
    		this NORRIRA.Decoder.Messages.L3Eps.IeRedirectedCarrierInfo_v9e0 ie
    	)
    	{
    		return gnga8s.qfuvok("", 7129);
    	}
    }
    
}
