using System;
using System.Collections.Generic;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Text.Data.Tables
{
	using System.Linq;

	using Messages.Data;
	using NORRIRA.Decoder.Messages.Data;

	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class ServiceTypeTable
	{
		private static Dictionary<ServiceType, string> table;

		/// <summary>
		///  Lookup the key in the table and return the value
		/// </summary>
		/// <param name="key">Key value to lookup</param>
		public static string Lookup(ServiceType key)
		{
			string value = string.Empty;
			if (!table.TryGetValue(key, out value))
			{
				if (Enum.IsDefined(typeof(ServiceType), key))
				{
					value = Enum.GetName(typeof(ServiceType), key);
				}
				else
				{
					value = "RESERVED";
				}
			}

			return value;
		}

		/// <summary>
		///  Static initialiser sets up the translation table
		/// </summary>
		static ServiceTypeTable()
		{
			var tmpTable = new Dictionary<ServiceType, string>();
				tmpTable.Add(ServiceType.None, "");  // None
				tmpTable.Add(ServiceType.EvdoRevA, "EV_DO Rev A");
				tmpTable.Add(ServiceType.EvdoRevB, "EV_DO Rev B");
				tmpTable.Add(ServiceType.EvdoRev0, "EV_DO Rev 0");
				tmpTable.Add(ServiceType.OneXRttPhone, ("1xRTT (Phone)"));
				tmpTable.Add(ServiceType.OneXRttSms, ("1xRTT (SMS)"));
				tmpTable.Add(ServiceType.OneXRttIp, ("1xRTT (IP)"));
				tmpTable.Add(ServiceType.OneXRttPsData, ("1xRTT (PS Data)"));
				tmpTable.Add(ServiceType.OneXRttQueryPage, ("1xRTT (Query Page)"));
				tmpTable.Add(ServiceType.OneXRttImsiAttach, ("1xRTT (IMSI Attach)"));
				tmpTable.Add(ServiceType.OneXRttOrigination, ("1xRTT (Origination)"));
				tmpTable.Add(ServiceType.OneXRttPageResponse, ("1xRTT (Page Response)"));
				tmpTable.Add(ServiceType.OneXRttRegistration, ("1xRTT (Registration)"));
				tmpTable.Add(ServiceType.OneXRttEmergency, ("1xRTT (Emergency)"));
				tmpTable.Add(ServiceType.OneXRttMtVoice, ("1xRTT (MT Voice)"));
				tmpTable.Add(ServiceType.OneXRttCallSignalingTx, ("1xRTT (Call Signaling Tx)"));
				tmpTable.Add(ServiceType.OneXRttCallSignalingRx, ("1xRTT (Call Signaling Rx)"));
				tmpTable.Add(ServiceType.OneXRttLogon, ("1xRTT (Logon)"));
				tmpTable.Add(ServiceType.OneXRttMtVoiceTx, ("1xRTT (MT Voice Tx)"));
				tmpTable.Add(ServiceType.OneXRttSdb, ("1xRTT (SDB)"));

			table = tmpTable;
		}
	}
}
