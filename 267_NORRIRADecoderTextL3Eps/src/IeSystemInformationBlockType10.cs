using System.Linq;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.L3Eps;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.Decoder.Framework.Text;
namespace NORRIRA.Decoder.Text.L3Eps
{
[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public static class IeSystemInformationBlockType10
{
	public static void FormatIE(this global::NORRIRA.Decoder.Messages.L3Eps.IeSystemInformationBlockType10 ie, global::NORRIRA.Decoder.Framework.Text.FormatData formatData, global::NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
	{
		var __messageIdentifier_ValueText = string.Empty;
		var __sb0 = new global::System.Text.StringBuilder();
		if (ie._BitStringArray_messageIdentifier != null)
		{
			foreach (byte __value in ie._BitStringArray_messageIdentifier)
			{
				__sb0.Append(string.Format("{0:X2}", __value));
			}
		}
			__messageIdentifier_ValueText = __sb0.ToString();
		var __serialNumber_ValueText = string.Empty;
		var __sb1 = new global::System.Text.StringBuilder();
		if (ie._BitStringArray_serialNumber != null)
		{
			foreach (byte __value in ie._BitStringArray_serialNumber)
			{
				__sb1.Append(string.Format("{0:X2}", __value));
			}
		}
			__serialNumber_ValueText = __sb1.ToString();
		var __warningType_ValueText = string.Empty;
		var __sb2 = new global::System.Text.StringBuilder();
		if (ie._OctetStringArray_warningType != null)
		{
			foreach (byte __value in ie._OctetStringArray_warningType)
			{
				__sb2.Append(string.Format("{0:X2}", __value));
			}
		}
			__warningType_ValueText = __sb2.ToString();
			string __messageIdentifier_item_ValueText = string.Empty;
			if (ie._BitStringArray_messageIdentifier != null)
			{
				formatData.BeginArray("messageIdentifier", __messageIdentifier_ValueText);
				foreach (byte __item in ie._BitStringArray_messageIdentifier)
				{
					__messageIdentifier_item_ValueText = string.Format("{0:X2}", __item);
					formatData.BeginArrayItem(__messageIdentifier_item_ValueText);
					formatData.EndArrayItem();
				}
				formatData.EndArray();
			}
			string __serialNumber_item_ValueText = string.Empty;
			if (ie._BitStringArray_serialNumber != null)
			{
				formatData.BeginArray("serialNumber", __serialNumber_ValueText);
				foreach (byte __item in ie._BitStringArray_serialNumber)
				{
					__serialNumber_item_ValueText = string.Format("{0:X2}", __item);
					formatData.BeginArrayItem(__serialNumber_item_ValueText);
					formatData.EndArrayItem();
				}
				formatData.EndArray();
			}
			string __warningType_item_ValueText = string.Empty;
			if (ie._OctetStringArray_warningType != null)
			{
				formatData.BeginArray("warningType", __warningType_ValueText);
				foreach (byte __item in ie._OctetStringArray_warningType)
				{
					__warningType_item_ValueText = string.Format("{0:X2}", __item);
					formatData.BeginArrayItem(__warningType_item_ValueText);
					formatData.EndArrayItem();
				}
				formatData.EndArray();
			}
			var __Optional_OctetStringArray_dummy_ValueText = string.Empty;
			var __sb3 = new global::System.Text.StringBuilder();
			if (ie.Optional_OctetStringArray_dummy != null)
			{
				foreach (byte __value in ie.Optional_OctetStringArray_dummy)
				{
					__sb3.Append(string.Format("{0:X2}", __value));
				}
			}
			__Optional_OctetStringArray_dummy_ValueText = __sb3.ToString();
			string __Optional_OctetStringArray_dummy_item_ValueText = string.Empty;
			if (ie.Optional_OctetStringArray_dummy != null)
			{
				formatData.BeginArray("Optional_OctetStringArray_dummy", __Optional_OctetStringArray_dummy_ValueText);
				foreach (byte __item in ie.Optional_OctetStringArray_dummy)
				{
					__Optional_OctetStringArray_dummy_item_ValueText = string.Format("{0:X2}", __item);
					formatData.BeginArrayItem(__Optional_OctetStringArray_dummy_item_ValueText);
					formatData.EndArrayItem();
				}
				formatData.EndArray();
			}
			if ( ie.OptionalExtension != null )
			{
				if ( ie.OptionalExtension.OptionallateNonCriticalExtension != null )
				{
					formatData.BeginIE("lateNonCriticalExtension", IeAsn1PerDynamicOctetString.GetValueText( ie.OptionalExtension.OptionallateNonCriticalExtension.lateNonCriticalExtension ));
					IeAsn1PerDynamicOctetString.FormatIE( ie.OptionalExtension.OptionallateNonCriticalExtension.lateNonCriticalExtension, formatData, context );
					formatData.EndIE();
				}
				IeAsn1PerUnknownExtensionAddition.FormatIE( ie.OptionalExtension.UnknownExtensionAddition, formatData, context );
			}
	}

	public static string GetValueText(this global::NORRIRA.Decoder.Messages.L3Eps.IeSystemInformationBlockType10 ie)
	{
		return string.Empty;
	}

	public static string GetName(this global::NORRIRA.Decoder.Messages.L3Eps.IeSystemInformationBlockType10 ie)
	{
		return "SystemInformationBlockType10";
	}

}

}
