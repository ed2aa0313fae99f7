using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using NORRIRA.Decoder.Messages.Qualcomm;

namespace NORRIRA.Decoder.Text.Qualcomm.Tables
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class EmmSubstateTrackingAreaUpdatingInitiatedTable
	{
		private static Dictionary<EmmSubstateTrackingAreaUpdatingInitiated, string> table = CreateTable();

		private static Dictionary<EmmSubstateTrackingAreaUpdatingInitiated, string> CreateTable()
		{
			Dictionary<EmmSubstateTrackingAreaUpdatingInitiated, string> dictionary = new Dictionary<EmmSubstateTrackingAreaUpdatingInitiated, string>();
			dictionary.Add(EmmSubstateTrackingAreaUpdatingInitiated.EMM_TRACKING_AREA_UPDATING_INITIATED, "EMM_TRACKING_AREA_UPDATING_INITIATED");
			dictionary.Add(EmmSubstateTrackingAreaUpdatingInitiated.EMM_UPGRADE_TRACKING_AREA_UPDATING_INITIATED, "EMM_UPGRADE_TRACKING_AREA_UPDATING_INITIATED");
			dictionary.Add(EmmSubstateTrackingAreaUpdatingInitiated.WAITING_FOR_TRACKING_AREA_UPDATING_ACCEPT, "WAITING_FOR_TRACKING_AREA_UPDATING_ACCEPT");
			dictionary.Add(EmmSubstateTrackingAreaUpdatingInitiated.WAITING_FOR_ACTIVE_FROM_LOWER_LAYERS, "WAITING_FOR_ACTIVE_FROM_LOWER_LAYERS");
			dictionary.Add(EmmSubstateTrackingAreaUpdatingInitiated.WAITING_FOR_ESM_INFORMATION_REQUEST, "WAITING_FOR_ESM_INFORMATION_REQUEST");
			dictionary.Add(EmmSubstateTrackingAreaUpdatingInitiated.TIMER_T3430_IS_RUNNING, "TIMER_T3430_IS_RUNNING");
			return dictionary;
		}

		public static string Lookup(EmmSubstateTrackingAreaUpdatingInitiated key)
		{
			string text = string.Empty;
			if (!table.TryGetValue(key, out text))
			{
				text = ((!Enum.IsDefined(typeof(EmmSubstateTrackingAreaUpdatingInitiated), key)) ? "" : Enum.GetName(typeof(EmmSubstateTrackingAreaUpdatingInitiated), key));
			}
			return text;
		}
	}
}
