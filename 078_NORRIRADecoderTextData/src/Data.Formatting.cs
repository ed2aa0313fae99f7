namespace NORRIRA.Decoder.Text.Data;

using System;
using System.CodeDom.Compiler;
using System.Text;
using Framework.Text;

[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
public static class IeBOOTPOptASL
{
	public static void FormatIE(this Messages.Data.IeBOOTPOptASL ie, FormatData formatData, TextDecoderContext context)
	{
		var f = string.Empty;
			if (ie.Value > 0)
			{
				f = gnga8s.qfuvok("", 55812);
			}
			else
			{
				f = gnga8s.qfuvok("", 25285);
			}

			formatData.AddField(gnga8s.qfuvok("", 55669), f);
	}

	public static string GetValueText(this Messages.Data.IeBOOTPOptASL ie)
	{
		var retVal = string.Empty;
		return retVal;
	}

	public static string GetName(this Messages.Data.IeBOOTPOptASL ie)
	{
		const string name = "ASL";
		return name;
	}
}

[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
public static class IeBOOTPOptPF
{
	public static void FormatIE(this Messages.Data.IeBOOTPOptPF ie, FormatData formatData, TextDecoderContext context)
	{
		var retVal = string.Empty;
			if (ie.PolicyFilter != null)
			{
				formatData.BeginArray(gnga8s.qfuvok("", 8311), string.Empty);

				foreach (var item in ie.PolicyFilter)
				{
					retVal = string.Format(gnga8s.qfuvok("", 22099), item.Addr_B1, item.Addr_B2, item.Addr_B3, item.Addr_B4, item.Mask_B1, item.Mask_B2, item.Mask_B3, item.Mask_B4);

					formatData.BeginArrayItem(retVal);
					formatData.EndArrayItem();
				}

				formatData.EndArray();
			}
	}

	public static string GetValueText(this Messages.Data.IeBOOTPOptPF ie)
	{
		var retVal = string.Empty;
		return retVal;
	}

	public static string GetName(this Messages.Data.IeBOOTPOptPF ie)
	{
		const string name = "PF";
		return name;
	}
}

[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
public static class IeUIntVar
{
	public static void FormatIE(this Messages.Data.IeUIntVar ie, FormatData formatData, TextDecoderContext context)
	{
	}

	public static string GetValueText(this Messages.Data.IeUIntVar ie)
	{
		var retVal = string.Empty;
			retVal = string.Format(gnga8s.qfuvok("", 35185), ie.Value);

		return retVal;
	}

	public static string GetName(this Messages.Data.IeUIntVar ie)
	{
		const string name = "uintvar";
		return name;
	}
}

[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
public static class IeBOOTPOptClientId
{
	public static void FormatIE(this Messages.Data.IeBOOTPOptClientId ie, FormatData formatData, TextDecoderContext context)
	{
		formatData.AddField(gnga8s.qfuvok("", 32396), string.Format(gnga8s.qfuvok("", 54060), ie.Type, Text.Data.Tables.PCM_BOOTP_HWTYPETable.Lookup(ie.Type)));

			var clientId = new StringBuilder();

			if (ie.ClientId != null)
			{
				byte b;
				foreach (var b_loopVariable in ie.ClientId)
				{
					b = b_loopVariable;
					clientId.Append(string.Format(gnga8s.qfuvok("", 9407), b));
				}

				var strClientId = clientId.ToString();
				if (ie.ClientId != null)
				{
					formatData.BeginArray(gnga8s.qfuvok("", 25352), strClientId);
					formatData.EndArray();
				}
			}
	}

	public static string GetValueText(this Messages.Data.IeBOOTPOptClientId ie)
	{
		var retVal = string.Empty;
		return retVal;
	}

	public static string GetName(this Messages.Data.IeBOOTPOptClientId ie)
	{
		const string name = "ClientId";
		return name;
	}
}

[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
public static class IeBOOTPOptMDRS
{
	public static void FormatIE(this Messages.Data.IeBOOTPOptMDRS ie, FormatData formatData, TextDecoderContext context)
	{
		formatData.AddField(gnga8s.qfuvok("", 13990), ie.Size);
	}

	public static string GetValueText(this Messages.Data.IeBOOTPOptMDRS ie)
	{
		var retVal = string.Empty;
		return retVal;
	}

	public static string GetName(this Messages.Data.IeBOOTPOptMDRS ie)
	{
		const string name = "MaxDatagramReassemblySize";
		return name;
	}
}

[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
public static class IeNBNSName
{
	public static void FormatIE(this Messages.Data.IeNBNSName ie, FormatData formatData, TextDecoderContext context)
	{
		var name = new StringBuilder();

			if (ie.Name != null)
			{
				foreach (var b in ie.Name)
				{
					name.Append(string.Format(gnga8s.qfuvok("", 35185), (char) b));
				}

				var strName = name.ToString();
				if (ie.Name != null)
				{
					formatData.BeginArray(gnga8s.qfuvok("", 29605), strName);
					formatData.EndArray();
				}
			}
	}

	public static string GetValueText(this Messages.Data.IeNBNSName ie)
	{
		var retVal = string.Empty;
		return retVal;
	}

	public static string GetName(this Messages.Data.IeNBNSName ie)
	{
		const string name = "Name";
		return name;
	}
}

[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
public static class IeSolsarenHeaderCodePages
{
	public static void FormatIE(this Messages.Data.IeSolsarenHeaderCodePages ie, FormatData formatData, TextDecoderContext context)
	{
		formatData.AddField(gnga8s.qfuvok("", 50985), ie.PageCode);
		formatData.BeginIE(Text.SharedUtility.IeAsciiString_NullTerminated.GetName(ie.PageName), Text.SharedUtility.IeAsciiString_NullTerminated.GetValueText(ie.PageName));
		SharedUtility.IeAsciiString_NullTerminated.FormatIE(ie.PageName, formatData, context);
		formatData.EndIE();
	}

	public static string GetValueText(this Messages.Data.IeSolsarenHeaderCodePages ie)
	{
		var retVal = string.Empty;
		return retVal;
	}

	public static string GetName(this Messages.Data.IeSolsarenHeaderCodePages ie)
	{
		const string name = "CodePages";
		return name;
	}
}

[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
public static class IeBOOTPOptMDF
{
	public static void FormatIE(this Messages.Data.IeBOOTPOptMDF ie, FormatData formatData, TextDecoderContext context)
	{
		var pathName = new StringBuilder();

			if (ie.PathName != null)
			{
				foreach (var b in ie.PathName)
				{
					pathName.Append(string.Format(gnga8s.qfuvok("", 35185), (char) b));
				}

				var strPathName = pathName.ToString();
				if (ie.PathName != null)
				{
					formatData.BeginArray(gnga8s.qfuvok("", 43771), strPathName);
					formatData.EndArray();
				}
			}
	}

	public static string GetValueText(this Messages.Data.IeBOOTPOptMDF ie)
	{
		var retVal = string.Empty;
		return retVal;
	}

	public static string GetName(this Messages.Data.IeBOOTPOptMDF ie)
	{
		const string name = "MeritDumpFile";
		return name;
	}
}

[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
public static class IeBOOTPOptClassId
{
	public static void FormatIE(this Messages.Data.IeBOOTPOptClassId ie, FormatData formatData, TextDecoderContext context)
	{
		var classId = new StringBuilder();

			if (ie.ClassId != null)
			{
				foreach (var b in ie.ClassId)
				{
					classId.Append(string.Format(gnga8s.qfuvok("", 35185), (char) b));
				}

				var strClassID = classId.ToString();
				if (ie.ClassId != null)
				{
					formatData.BeginArray(gnga8s.qfuvok("", 39050), strClassID);
					formatData.EndArray();
				}
			}
	}

	public static string GetValueText(this Messages.Data.IeBOOTPOptClassId ie)
	{
		var retVal = string.Empty;
		return retVal;
	}

	public static string GetName(this Messages.Data.IeBOOTPOptClassId ie)
	{
		const string name = "Class Id";
		return name;
	}
}

[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
public static class IeIPAddrDepr
{
	public static void FormatIE(this Messages.Data.IeIPAddrDepr ie, FormatData formatData, TextDecoderContext context)
	{
		formatData.AddField(gnga8s.qfuvok("", 43481), ie.dummy);
	}

	public static string GetValueText(this Messages.Data.IeIPAddrDepr ie)
	{
		var retVal = string.Empty;
		return retVal;
	}

	public static string GetName(this Messages.Data.IeIPAddrDepr ie)
	{
		const string name = "IP Addr Deprecated";
		return name;
	}
}

[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
public static class IeBOOTPOptNS
{
	public static void FormatIE(this Messages.Data.IeBOOTPOptNS ie, FormatData formatData, TextDecoderContext context)
	{
		var nameServers = new StringBuilder();

			if (ie.NameServer != null)
			{
				foreach (var item in ie.NameServer)
				{
					nameServers.Append(string.Format(gnga8s.qfuvok("", 19263), item.IP_B1, item.IP_B2, item.IP_B3, item.IP_B4));
				}
			}

			var strNameServers = nameServers.ToString();
			if (ie.NameServer != null)
			{
				formatData.BeginArray(gnga8s.qfuvok("", 24961), strNameServers);
				formatData.EndArray();
			}
	}

	public static string GetValueText(this Messages.Data.IeBOOTPOptNS ie)
	{
		var retVal = string.Empty;
		return retVal;
	}

	public static string GetName(this Messages.Data.IeBOOTPOptNS ie)
	{
		const string name = "NameServer";
		return name;
	}
}

[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
public static class IeSecDNS
{
	public static void FormatIE(this Messages.Data.IeSecDNS ie, FormatData formatData, TextDecoderContext context)
	{
	}

	public static string GetValueText(this Messages.Data.IeSecDNS ie)
	{
		var retVal = string.Empty;
	
			retVal = string.Format(gnga8s.qfuvok("", 19263), ie.SecDNSB1, ie.SecDNSB2, ie.SecDNSB3, ie.SecDNSB4);
		return retVal;
	}

	public static string GetName(this Messages.Data.IeSecDNS ie)
	{
		const string name = "SecDNS";
		return name;
	}
}

[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
public static class IeBOOTPOptBA
{
	public static void FormatIE(this Messages.Data.IeBOOTPOptBA ie, FormatData formatData, TextDecoderContext context)
	{
		formatData.AddField(gnga8s.qfuvok("", 14016), string.Format(gnga8s.qfuvok("", 19263), ie.Addr_B1, ie.Addr_B2, ie.Addr_B3, ie.Addr_B4));
	}

	public static string GetValueText(this Messages.Data.IeBOOTPOptBA ie)
	{
		var retVal = string.Empty;
		return retVal;
	}

	public static string GetName(this Messages.Data.IeBOOTPOptBA ie)
	{
		const string name = "BroadcastAddress";
		return name;
	}
}

[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
public static class IeBOOTPOptPad
{
	public static void FormatIE(this Messages.Data.IeBOOTPOptPad ie, FormatData formatData, TextDecoderContext context)
	{
	}

	public static string GetValueText(this Messages.Data.IeBOOTPOptPad ie)
	{
		var retVal = string.Empty;
		return retVal;
	}

	public static string GetName(this Messages.Data.IeBOOTPOptPad ie)
	{
		const string name = "Pad";
		return name;
	}
}

[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
public static class IeBOOTPOptAT
{
	public static void FormatIE(this Messages.Data.IeBOOTPOptAT ie, FormatData formatData, TextDecoderContext context)
	{
		formatData.AddField(gnga8s.qfuvok("", 45115), ie.Timeout);
	}

	public static string GetValueText(this Messages.Data.IeBOOTPOptAT ie)
	{
		var retVal = string.Empty;
		return retVal;
	}

	public static string GetName(this Messages.Data.IeBOOTPOptAT ie)
	{
		const string name = "ArpCacheTimeout";
		return name;
	}
}

[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
public static class IeBOOTPOptIPF
{
	public static void FormatIE(this Messages.Data.IeBOOTPOptIPF ie, FormatData formatData, TextDecoderContext context)
	{
		var f = string.Empty;
			if (ie.Value > 0)
			{
				f = gnga8s.qfuvok("", 55812);
			}
			else
			{
				f = gnga8s.qfuvok("", 25285);
			}

			formatData.AddField(gnga8s.qfuvok("", 39863), f);
	}

	public static string GetValueText(this Messages.Data.IeBOOTPOptIPF ie)
	{
		var retVal = string.Empty;
		return retVal;
	}

	public static string GetName(this Messages.Data.IeBOOTPOptIPF ie)
	{
		const string name = "IP Forwarding";
		return name;
	}
}

[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
public static class IeBOOTPOptMS
{
	public static void FormatIE(this Messages.Data.IeBOOTPOptMS ie, FormatData formatData, TextDecoderContext context)
	{
		var f = string.Empty;
			if (ie.Value > 0)
			{
				f = gnga8s.qfuvok("", 55812);
			}
			else
			{
				f = gnga8s.qfuvok("", 25285);
			}

			formatData.AddField(gnga8s.qfuvok("", 56841), f);
	}

	public static string GetValueText(this Messages.Data.IeBOOTPOptMS ie)
	{
		var retVal = string.Empty;
		return retVal;
	}

	public static string GetName(this Messages.Data.IeBOOTPOptMS ie)
	{
		const string name = "Mask Supplier";
		return name;
	}
}
