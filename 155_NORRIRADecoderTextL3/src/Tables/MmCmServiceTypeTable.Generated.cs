namespace NORRIRA.Decoder.Text.L3.Tables
{
	using System;
	using System.Collections.Generic;
	using System.CodeDom.Compiler;
	using NORRIRA.Decoder.Messages.L3;

	
	/// <summary>
	/// The lookup table for the MM CM Service Type value
	/// </summary>
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class MmCmServiceTypeTable
	{
		private static Dictionary<MmCmServiceType, string> table = new Dictionary<MmCmServiceType, string>()
 		{
			{MmCmServiceType.MoCallOrPacketModeEstablished, "Mobile originating call establishment or packet mode connection establishment"},
			{MmCmServiceType.EmergencyCallEstablishment, "Emergency call establishment"},
			{MmCmServiceType.ShortMessageService, "Short message service"},
			{MmCmServiceType.SupplementaryServiceActivation, "Supplementary service activation"},
			{MmCmServiceType.VoiceGroupCallEstablishment, "Voice group call establishment"},
			{MmCmServiceType.VoiceBroadcastCallEstablishment, "Voice broadcast call establishment"},
			{MmCmServiceType.LocationServices, "Location Services"},
		};
	
		public static string Lookup(MmCmServiceType key)
		{
			string result = string.Empty;
			if (table.TryGetValue(key, out result) == false)
			{	// not found
				if (Enum.IsDefined(typeof(MmCmServiceType), key))
				{	// it is defined cast it to a string
					result = Enum.GetName(typeof(MmCmServiceType), key);
				}
				else
				{
					result = "Reserved";
				}
			}
			return result;
		}
	}//class
}//namespace
