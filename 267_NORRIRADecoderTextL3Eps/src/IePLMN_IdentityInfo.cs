using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.L3Eps;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.Decoder.Framework.Text;
namespace NORRIRA.Decoder.Text.L3Eps
{
[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public static class IePLMN_IdentityInfo
{
	public static void FormatIE(this global::NORRIRA.Decoder.Messages.L3Eps.IePLMN_IdentityInfo ie, global::NORRIRA.Decoder.Framework.Text.FormatData formatData, global::NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
	{
			formatData.BeginIE("plmn_Identity", IePLMN_Identity.GetValueText( ie.plmn_Identity));
			IePLMN_Identity.FormatIE( ie.plmn_Identity, formatData, context );
			formatData.EndIE();
			string cellReservedForOperatorUse_ValueText = string.Empty;
			switch( ie.cellReservedForOperatorUse )
			{
				case 0:
					cellReservedForOperatorUse_ValueText = "reserved";
				break;
			
				case 1:
					cellReservedForOperatorUse_ValueText = "notReserved";
				break;
			
				default:
					cellReservedForOperatorUse_ValueText = "Unknown value";
					break;
			}
			formatData.AddField("cellReservedForOperatorUse", cellReservedForOperatorUse_ValueText);
	}

	public static string GetValueText(this global::NORRIRA.Decoder.Messages.L3Eps.IePLMN_IdentityInfo ie)
	{
		return string.Empty;
	}

	public static string GetName(this global::NORRIRA.Decoder.Messages.L3Eps.IePLMN_IdentityInfo ie)
	{
		return "PLMN_IdentityInfo";
	}

}

}
