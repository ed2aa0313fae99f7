/*
 * Turns an OnDevice operation id into a readable name, or into the id's decimal text when no name
 * is found. One instance is built at type initialisation and holds two kinds of table. One is a
 * shared table of ids that mean the same thing for every service. The others are per-service
 * tables that the constructor registers against ServiceId values. GetOperationString checks the
 * shared table first, then the table for the given service, and only then falls back to the
 * number.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using NORRIRA.Decoder.Messages.OnDeviceGeneral;
namespace NORRIRA.Decoder.Text.OnDevice
{
	/// <summary>
	/// This is class that provides OnDevice operation string
	/// </summary>
	internal sealed class OperationLookup
	{
		/// <summary>
		/// There is only one Instance of this class
		/// </summary>
		public static OperationLookup Instance
		{
			// Returns the object built by the static field initializer, so every caller shares the
			// same tables.
			get { return OneAndOnlyInstance; }
		}
		/// <summary>
		/// Get operation string by serviceId and OperationId
		/// </summary>
		/// <param name="serviceId"></param>
		/// <param name="operationId"></param>
		/// <returns></returns>
		internal string GetOperationString(ServiceId serviceId, ushort operationId)
		{
			// The shared table is searched before the service table. Ids 0x0000 to 0x0002
			// therefore resolve to the same name for any service. For example, (Abm, 0x0001) gives
			// "Stop".
			string operationString = null;
			standardizedOperations.TryGetValue(operationId, out operationString);
			// TryGetValue leaves the out value null on a miss, so null here means the shared table
			// had no entry.
			if (operationString == null)
			{
				Dictionary<ushort, string> operations;
				// A ServiceId that the constructor never registered skips this lookup and goes
				// straight to the numeric fallback.
				if (serviceIdToOperationDictionary.TryGetValue(serviceId, out operations))
				{
					operations.TryGetValue(operationId, out operationString);
				}
			}

			// Falls back to decimal, not hex. For example, (OnDeviceControl, 0x0018) has no entry
			// in any table and returns "24". InvariantCulture keeps the digits the same whatever
			// the thread culture is.
			return operationString ?? operationId.ToString(CultureInfo.InvariantCulture);
		}

		#region private parts
		/// <summary>
		/// Created during type initialisation, before the first read of Instance, and this runs the
		/// private constructor once.
		/// </summary>
		private static readonly OperationLookup OneAndOnlyInstance = new OperationLookup();
		/// <summary>
		/// Entries here take precedence over any per-service table that uses the same id.
		/// </summary>
		private readonly Dictionary<ushort, string> standardizedOperations = new Dictionary<ushort, string>()
		{
			{ 0x0000, "Start" },
			{ 0x0001, "Stop" },
			{ 0x0002, "Reset" },
		};
		private readonly Dictionary<ushort, string> abmOperations = new Dictionary<ushort, string>()
		{
			{ 0x0011, "Get Active Configuration" },
			{ 0x0012, "Set Configuration" },
			{ 0x0013, "Get Available Configuration IDs" },
			{ 0x0014, "Activate Configuration" },
			{ 0x0015, "Get Configuration" },
			{ 0x0016, "Execute Active Configuration" },
		};
		/// <summary>
		/// These ids overlap with the Abm ids but have different meanings. For example, 0x0011 is
		/// "Set Configuration" here but "Get Active Configuration" for Abm. This is why the lookup
		/// must go through the service's own table.
		/// </summary>
		private readonly Dictionary<ushort, string> mtsiOperations = new Dictionary<ushort, string>()
		{
			{ 0x0011, "Set Configuration" },
			{ 0x0012, "Get Available Configuration IDs" },
			{ 0x0013, "Get Configuration" },
			{ 0x0014, "Get Active Configuration" },
			{ 0x0015, "Activate Configuration" },
			{ 0x0016, "Execute Active Configuration" },
			{ 0x0017, "Get Call Session ID" },
			{ 0x0018, "Execute Source File" },
			{ 0x0019, "Execute Decoder File" },
			{ 0x001A, "Execute First Sample Offset" },
		};
		/// <summary>
		/// This one table is registered for both ServiceId.Polqa and ServiceId.ODPolqaService, so a
		/// change here affects both services.
		/// </summary>
		private readonly Dictionary<ushort, string> polqaOperations = new Dictionary<ushort, string>()
		{
			{ 0x0010, "Create Configuration" },
			{ 0x0011, "Get Active Configuration Id" },
			{ 0x0012, "Get All Configurations" },
			{ 0x0013, "Activate Configuration" },
			{ 0x0014, "Execute" },
		};
		private readonly Dictionary<ushort, string> diagOperations = new Dictionary<ushort, string>()
		{
			{ 0x0010, "Get Grabber Buffer Status" },
			{ 0x0011, "Save Grabber Buffers" },
			{ 0x0012, "Clear Grabber Buffers" },
		};
		private readonly Dictionary<ushort, string> ipRecordingOperations = new Dictionary<ushort, string>()
		{
			{ 0x0011, "Configure Recording Port" },
			{ 0x0012, "Delete Recording Port" },
			{ 0x0013, "Get Recording Port Configuration" },
			{ 0x0014, "Get All Recording Port" },
			{ 0x0015, "Delete All Recording Port" },
		};
		private readonly Dictionary<ushort, string> modemControlOperations = new Dictionary<ushort, string>()
		{
			{ 0x0010, "Get Modem Control State" },
			{ 0x0011, "Set Modem Control State" },
			{ 0x0012, "Reset MCPU" },
		};
		/// <summary>
		/// The HTTP, ping and FTP tables hold the same entries but are separate objects, so editing
		/// one leaves the others unchanged.
		/// </summary>
		private readonly Dictionary<ushort, string> httpOperations = new Dictionary<ushort, string>()
		{
			{ 0x0010, "Create Configuration" },
			{ 0x0011, "Get All Configurations" },
		};
		private readonly Dictionary<ushort, string> youTubeOperations = new Dictionary<ushort, string>()
		{
			{ 0x0010, "Create Configuration" },
			{ 0x0011, "Get All Configuration IDs" },
		};
		private readonly Dictionary<ushort, string> pingOperations = new Dictionary<ushort, string>()
		{
			{ 0x0010, "Create Configuration" },
			{ 0x0011, "Get All Configurations" },
		};
		private readonly Dictionary<ushort, string> ftpOperations = new Dictionary<ushort, string>()
		{
			{ 0x0010, "Create Configuration" },
			{ 0x0011, "Get All Configurations" },
		};
		private readonly Dictionary<ushort, string> callControlOperations = new Dictionary<ushort, string>()
		{
			{ 0x0011, "Configure" },
			{ 0x0012, "Make Call" },
			{ 0x0013, "Accept Incoming Call" },
			{ 0x0014, "Release Call" },
			{ 0x0015, "Get Configuration" },
			{ 0x0016, "Get Active Configuration" },
		};
		private readonly Dictionary<ushort, string> systemOperations = new Dictionary<ushort, string>()
		{
			{ 0x0010, "States Get All" },
			{ 0x0011, "Timer SetEnabled" },
			{ 0x0012, "Timer SetDisabled" },
			{ 0x0013, "Identity Get" },
			{ 0x0014, "Location Get" },
			{ 0x0015, "UptimeGet" },
			{ 0x0016, "Options Get" },
			{ 0x0017, "Options Set" },
			{ 0x0019, "Information Subscribe" },
		};
		private readonly Dictionary<ushort, string> smsOperations = new Dictionary<ushort, string>()
		{
			{ 0x0010, "SendSms" },
		};
		private readonly Dictionary<ushort, string> settingsOperations = new Dictionary<ushort, string>()
		{
			{ 0x0011, "AddOrUpdateSettings" },
		};
		/// <summary>
		/// Keyed by ServiceId. Several keys may share one inner table, but Dictionary.Add throws on
		/// a repeated key, so each ServiceId can be registered only once.
		/// </summary>
		private readonly Dictionary<ServiceId, Dictionary<ushort, string>> serviceIdToOperationDictionary = new Dictionary<ServiceId, Dictionary<ushort, string>>();
		#endregion

		#region singleton instance generate and constructor

		/// <summary>
		/// Instance field initializers run before this body, so every table referenced below
		/// already exists when it is added.
		/// </summary>
		private OperationLookup()
		{
			serviceIdToOperationDictionary.Add(ServiceId.Abm, abmOperations);
			serviceIdToOperationDictionary.Add(ServiceId.MtsiService, mtsiOperations);
			serviceIdToOperationDictionary.Add(ServiceId.Polqa, polqaOperations);
			serviceIdToOperationDictionary.Add(ServiceId.DiagnosticService, diagOperations);
			serviceIdToOperationDictionary.Add(ServiceId.IPRecording, ipRecordingOperations);
			serviceIdToOperationDictionary.Add(ServiceId.ModemControlService, modemControlOperations);
			serviceIdToOperationDictionary.Add(ServiceId.ODPolqaService, polqaOperations);
			serviceIdToOperationDictionary.Add(ServiceId.OdHttpService, httpOperations);
			serviceIdToOperationDictionary.Add(ServiceId.OdYoutubeService, youTubeOperations);
			serviceIdToOperationDictionary.Add(ServiceId.OnDeviceCallControl, callControlOperations);
			serviceIdToOperationDictionary.Add(ServiceId.OnDeviceControl, systemOperations);
			serviceIdToOperationDictionary.Add(ServiceId.OnDeviceSms, smsOperations);
			serviceIdToOperationDictionary.Add(ServiceId.OnDeviceSettings, settingsOperations);
			serviceIdToOperationDictionary.Add(ServiceId.OnDevicePing, pingOperations);
			serviceIdToOperationDictionary.Add(ServiceId.OnDeviceFtp, ftpOperations);
		}
		#endregion
	}
}
