namespace NORRIRA.Decoder.Text.SharedUtility.Tables
{

	using NORRIRA.Decoder.Framework.Text;
	using System.Collections.Generic;
	using System.CodeDom.Compiler;
	using System.Linq;
	using NORRIRA.Decoder.Messages.SharedUtility;

	[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public static class SmMessageTypeTable
	{
		private static Dictionary<SmMessageType, string> table;

	public static string Lookup(SmMessageType key)
			{
				string value = string.Empty;
				if (!(table.TryGetValue(key, out value)))
				{
					value = System.Enum.IsDefined(typeof(SmMessageType), key) ? System.Enum.GetName(typeof(SmMessageType), key) : "Unknown Value";
				}
				return value;
			}

	static SmMessageTypeTable()
			{
			Dictionary<SmMessageType, string> dictionary = new Dictionary<SmMessageType, string>();
			dictionary.Add(SmMessageType.SetAssistanceDataValidityRequest, "SetAssistanceDataValidityRequest");
			dictionary.Add(SmMessageType.SetAssistanceDataValidityResponse, "SetAssistanceDataValidityResponse");
			dictionary.Add(SmMessageType.GetCapabilitiesRequest, "GetCapabilitiesRequest");
			dictionary.Add(SmMessageType.GetCapabilitiesResponse, "GetCapabilitiesResponse");
			dictionary.Add(SmMessageType.StartLcsServiceRequest, "StartLcsServiceRequest");
			dictionary.Add(SmMessageType.StartLcsServiceAccept, "StartLcsServiceAccept");
			dictionary.Add(SmMessageType.StartLcsServiceReject, "StartLcsServiceReject");
			dictionary.Add(SmMessageType.StartLcsServiceResult, "StartLcsServiceResult");
			dictionary.Add(SmMessageType.EnableAssistanceDataOffloadRequest, "EnableAssistanceDataOffloadRequest");
			dictionary.Add(SmMessageType.EnableAssistanceDataOffloadAccept, "EnableAssistanceDataOffloadAccept");
			dictionary.Add(SmMessageType.EnableAssistanceDataOffloadReject, "EnableAssistanceDataOffloadReject");
			dictionary.Add(SmMessageType.NotificationRequestData, "NotificationRequestData");
			dictionary.Add(SmMessageType.NotificationRefuseData, "NotificationRefuseData");
			dictionary.Add(SmMessageType.NotificationCancelData, "NotificationCancelData");
			dictionary.Add(SmMessageType.NotificationAcceptData, "NotificationAcceptData");
			dictionary.Add(SmMessageType.LocationUpdate, "LocationUpdate");
			dictionary.Add(SmMessageType.LocationResolve, "LocationResolve");
			dictionary.Add(SmMessageType.LocationReportingControlRequest, "LocationReportingControlRequest");
			dictionary.Add(SmMessageType.LocationReportingControlAccept, "LocationReportingControlAccept");
			dictionary.Add(SmMessageType.LocationReportingControlModify, "LocationReportingControlModify");
			dictionary.Add(SmMessageType.LocationReportingControlReject, "LocationReportingControlReject");
			dictionary.Add(SmMessageType.LocationReportingControlCancelRequest, "LocationReportingControlCancelRequest");
			dictionary.Add(SmMessageType.LocationReportingControlCancelAccept, "LocationReportingControlCancelAccept");
			dictionary.Add(SmMessageType.LocationReportingControlCancelReject, "LocationReportingControlCancelReject");
			dictionary.Add(SmMessageType.LcsCloseConnection, "LcsCloseConnection");
			dictionary.Add(SmMessageType.SetCapabilities, "SetCapabilities");
			dictionary.Add(SmMessageType.GetCapabilitiesOutputData, "GetCapabilitiesOutputData");
			dictionary.Add(SmMessageType.GetCapabilitiesOutputAck, "GetCapabilitiesOutputAck");
			dictionary.Add(SmMessageType.VerifyCapabilities, "VerifyCapabilities");
			table = dictionary;
		}
	}
}
