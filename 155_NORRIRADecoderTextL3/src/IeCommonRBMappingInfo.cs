using System.ComponentModel;
using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using Tables = NORRIRA.Decoder.Text.SharedUtility.Tables;
using IdentityConstants = NORRIRA.IdentityRepository.Identities.IdentityConstants;

namespace NORRIRA.Decoder.Text.L3
{
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeCommonRBMappingInfo
	{
		public static void FormatIE (this NORRIRA.Decoder.Messages.L3.IeCommonRBMappingInfo ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
		{

			formatData.BeginIE ("logicalChannelIdentity", NORRIRA.Decoder.Text.L3.IeLogicalChannelIdentity.GetValueText (ie.logicalChannelIdentity));
			NORRIRA.Decoder.Text.L3.IeLogicalChannelIdentity.FormatIE (ie.logicalChannelIdentity, formatData, context);
			formatData.EndIE ();
			
			formatData.BeginIE ("mac-renbebex-QueueId", NORRIRA.Decoder.Text.L3.IeMAC_renbebex_QueueId.GetValueText (ie.mac_renbebex_QueueId));
			NORRIRA.Decoder.Text.L3.IeMAC_renbebex_QueueId.FormatIE (ie.mac_renbebex_QueueId, formatData, context);
			formatData.EndIE ();
			
		}
		
		public static string GetValueText (this NORRIRA.Decoder.Messages.L3.IeCommonRBMappingInfo ie)
		{
			return string.Empty;
		}
		
		public static string GetName (this NORRIRA.Decoder.Messages.L3.IeCommonRBMappingInfo ie)
		{
			return "CommonRBMappingInfo";
		}
		
	}
	
}
