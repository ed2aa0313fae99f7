#pragma warning disable 162, 219, 414

using System;
using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Data;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.DataModel.Messages;
using NORRIRA.DataModel.Events;
using NORRIRA.DataModel.Events.MobileEvents;
using NORRIRA.DataModel.Events.CallEvents;
using NORRIRA.DataModel.Events.GSM;
using NORRIRA.DataModel.Events.UMTS;
using NORRIRA.DataModel.Events.TDSCDMA;
using NORRIRA.DataModel.Events.CDMA;
using NORRIRA.DataModel.Events.EVDO;
using NORRIRA.DataModel.Events.WCDMA;
using NORRIRA.DataModel.Events.LTE;
using NORRIRA.DataModel.Events.WIMAX;
using NORRIRA.DataModel.Events.VoIP;
using NORRIRA.DataModel.Events.WiFi;
using NORRIRA.DataModel.Events.L1;
using NORRIRA.DataModel.MessagePayload;
using NORRIRA.DataModel.Events.RegisterEvents;
using NORRIRA.Equipment.Frames.DataModel;

namespace NORRIRA.Decoder.Text.Data
{
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeBOOTPOptPMD
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.Data.IeBOOTPOptPMD ie, FormatData formatData, TextDecoderContext context)
		{
			var formatType = FormatType.Value;
			string strPMD = string.Empty;
			if (ie.Value > 0)
			{
				strPMD = "Enable Path MTU Discovery";
			}
			else
			{
				strPMD = "Disable Path MTU Discovery";
			}
			formatData.AddField("Path MTU Discovery", strPMD);

		}

		public static string GetValueText(this NORRIRA.Decoder.Messages.Data.IeBOOTPOptPMD ie)
		{
			string strValue = string.Empty;
			return strValue;
		}

		public static string GetName(this NORRIRA.Decoder.Messages.Data.IeBOOTPOptPMD ie)
		{
			var strName = String.Empty;
			return strName;

		}
	}

}
