using System.Text;
#pragma warning disable 109
using NORRIRA.Decoder.Messages.L3Eps;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.L3;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Text;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.Decoder.Text.L3Eps;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Text.L3Eps
{
	/// <summary>
	/// Extension methods for IeSoundingRS_UL_ConfigCommon
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeSoundingRS_UL_ConfigCommon
	{
		
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3Eps.IeSoundingRS_UL_ConfigCommon ie, FormatData formatData, TextDecoderContext context)
		{
			string strReleaseCondition = string.Empty;
			if (ie._choice_2 == NORRIRA.Decoder.Messages.L3Eps.IeSoundingRS_UL_ConfigCommon.Choice_2.Release)
				strReleaseCondition = "Release";
			else if (ie._choice_2 == NORRIRA.Decoder.Messages.L3Eps.IeSoundingRS_UL_ConfigCommon.Choice_2.Setup)
				strReleaseCondition = "Setup";
			else
				strReleaseCondition = "Unknown";
			formatData.AddField("2. Release Condition", strReleaseCondition);
			if (null != ie.Optionalsetup)
			{
				string strsrs_BandwidthConfig = string.Empty;
				if (ie.Optionalsetup.srs_BandwidthConfig == NORRIRA.Decoder.Messages.L3Eps.IeSoundingRS_UL_ConfigCommon.Srs_bandwidthconfig.Bw0)
					strsrs_BandwidthConfig = "BW0";
				else if (ie.Optionalsetup.srs_BandwidthConfig == NORRIRA.Decoder.Messages.L3Eps.IeSoundingRS_UL_ConfigCommon.Srs_bandwidthconfig.Bw1)
					strsrs_BandwidthConfig = "BW1";
				else if (ie.Optionalsetup.srs_BandwidthConfig == NORRIRA.Decoder.Messages.L3Eps.IeSoundingRS_UL_ConfigCommon.Srs_bandwidthconfig.Bw2)
					strsrs_BandwidthConfig = "BW2";
				else if (ie.Optionalsetup.srs_BandwidthConfig == NORRIRA.Decoder.Messages.L3Eps.IeSoundingRS_UL_ConfigCommon.Srs_bandwidthconfig.Bw3)
					strsrs_BandwidthConfig = "BW3";
				else if (ie.Optionalsetup.srs_BandwidthConfig == NORRIRA.Decoder.Messages.L3Eps.IeSoundingRS_UL_ConfigCommon.Srs_bandwidthconfig.Bw4)
					strsrs_BandwidthConfig = "BW4";
				else if (ie.Optionalsetup.srs_BandwidthConfig == NORRIRA.Decoder.Messages.L3Eps.IeSoundingRS_UL_ConfigCommon.Srs_bandwidthconfig.Bw5)
					strsrs_BandwidthConfig = "BW5";
				else if (ie.Optionalsetup.srs_BandwidthConfig == NORRIRA.Decoder.Messages.L3Eps.IeSoundingRS_UL_ConfigCommon.Srs_bandwidthconfig.Bw6)
					strsrs_BandwidthConfig = "BW6";
				else if (ie.Optionalsetup.srs_BandwidthConfig == NORRIRA.Decoder.Messages.L3Eps.IeSoundingRS_UL_ConfigCommon.Srs_bandwidthconfig.Bw7)
					strsrs_BandwidthConfig = "BW7";
				else
					strsrs_BandwidthConfig = "Unknown";
				formatData.AddField("2.1 Srs Bandwidth Config", strsrs_BandwidthConfig);
				string strsrs_SubframeConfig = string.Empty;
				if (ie.Optionalsetup.srs_SubframeConfig == NORRIRA.Decoder.Messages.L3Eps.IeSoundingRS_UL_ConfigCommon.Srs_subframeconfig.Sc0)
					strsrs_SubframeConfig = "SC0";
				else if (ie.Optionalsetup.srs_SubframeConfig == NORRIRA.Decoder.Messages.L3Eps.IeSoundingRS_UL_ConfigCommon.Srs_subframeconfig.Sc1)
					strsrs_SubframeConfig = "SC1";
				else if (ie.Optionalsetup.srs_SubframeConfig == NORRIRA.Decoder.Messages.L3Eps.IeSoundingRS_UL_ConfigCommon.Srs_subframeconfig.Sc2)
					strsrs_SubframeConfig = "SC2";
				else if (ie.Optionalsetup.srs_SubframeConfig == NORRIRA.Decoder.Messages.L3Eps.IeSoundingRS_UL_ConfigCommon.Srs_subframeconfig.Sc3)
					strsrs_SubframeConfig = "SC3";
				else if (ie.Optionalsetup.srs_SubframeConfig == NORRIRA.Decoder.Messages.L3Eps.IeSoundingRS_UL_ConfigCommon.Srs_subframeconfig.Sc4)
					strsrs_SubframeConfig = "SC4";
				else if (ie.Optionalsetup.srs_SubframeConfig == NORRIRA.Decoder.Messages.L3Eps.IeSoundingRS_UL_ConfigCommon.Srs_subframeconfig.Sc5)
					strsrs_SubframeConfig = "SC5";
				else if (ie.Optionalsetup.srs_SubframeConfig == NORRIRA.Decoder.Messages.L3Eps.IeSoundingRS_UL_ConfigCommon.Srs_subframeconfig.Sc6)
					strsrs_SubframeConfig = "SC6";
				else if (ie.Optionalsetup.srs_SubframeConfig == NORRIRA.Decoder.Messages.L3Eps.IeSoundingRS_UL_ConfigCommon.Srs_subframeconfig.Sc7)
					strsrs_SubframeConfig = "SC7";
				else if (ie.Optionalsetup.srs_SubframeConfig == NORRIRA.Decoder.Messages.L3Eps.IeSoundingRS_UL_ConfigCommon.Srs_subframeconfig.Sc8)
					strsrs_SubframeConfig = "SC8";
				else if (ie.Optionalsetup.srs_SubframeConfig == NORRIRA.Decoder.Messages.L3Eps.IeSoundingRS_UL_ConfigCommon.Srs_subframeconfig.Sc9)
					strsrs_SubframeConfig = "SC9";
				else if (ie.Optionalsetup.srs_SubframeConfig == NORRIRA.Decoder.Messages.L3Eps.IeSoundingRS_UL_ConfigCommon.Srs_subframeconfig.Sc10)
					strsrs_SubframeConfig = "SC10";
				else if (ie.Optionalsetup.srs_SubframeConfig == NORRIRA.Decoder.Messages.L3Eps.IeSoundingRS_UL_ConfigCommon.Srs_subframeconfig.Sc11)
					strsrs_SubframeConfig = "SC11";
				else if (ie.Optionalsetup.srs_SubframeConfig == NORRIRA.Decoder.Messages.L3Eps.IeSoundingRS_UL_ConfigCommon.Srs_subframeconfig.Sc12)
					strsrs_SubframeConfig = "SC12";
				else if (ie.Optionalsetup.srs_SubframeConfig == NORRIRA.Decoder.Messages.L3Eps.IeSoundingRS_UL_ConfigCommon.Srs_subframeconfig.Sc13)
					strsrs_SubframeConfig = "SC13";
				else if (ie.Optionalsetup.srs_SubframeConfig == NORRIRA.Decoder.Messages.L3Eps.IeSoundingRS_UL_ConfigCommon.Srs_subframeconfig.Sc14)
					strsrs_SubframeConfig = "SC14";
				else if (ie.Optionalsetup.srs_SubframeConfig == NORRIRA.Decoder.Messages.L3Eps.IeSoundingRS_UL_ConfigCommon.Srs_subframeconfig.Sc15)
					strsrs_SubframeConfig = "SC15";
				else
					strsrs_SubframeConfig = "Unknown";
				formatData.AddField("2.2 Srs Subframe Config", strsrs_SubframeConfig);
				string strackNackSRS_SimultaneousTransmission = string.Empty;
				if (ie.Optionalsetup.ackNackSRS_SimultaneousTransmission != 0)
					strackNackSRS_SimultaneousTransmission = "True";
				else
					strackNackSRS_SimultaneousTransmission = "False";
				formatData.AddField("2.3 Ack Nack SRS Simultaneous Transmission", strackNackSRS_SimultaneousTransmission);
				if (null != ie.Optionalsetup.Optionalsrs_MaxUpPts)
				{
					formatData.BeginIE("2.4 Srs Max UpPts", IeDummyIE.GetValueText(ie.Optionalsetup.Optionalsrs_MaxUpPts));
					IeDummyIE.FormatIE(ie.Optionalsetup.Optionalsrs_MaxUpPts, formatData, context);
					formatData.EndIE();
				}
			}
		}

		public static string GetValueText(this NORRIRA.Decoder.Messages.L3Eps.IeSoundingRS_UL_ConfigCommon ie)
		{
			return "";
		}
		
		public static string GetName(this NORRIRA.Decoder.Messages.L3Eps.IeSoundingRS_UL_ConfigCommon ie)
		{
			return "IeSoundingRS_UL_ConfigCommon";
		}
	}
}
