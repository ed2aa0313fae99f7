using System;

namespace NORRIRA.Decoder.Text.Qualcomm.Tables {
	
	/// <summary>Class that contains the lookup function for the table named DlReleaseCause_table.</summary>
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class DlReleaseCause_tableTable
	{
		
		static DlReleaseCause_tableTable()
		{
			table = new System.Collections.Generic.Dictionary<System.UInt32,System.String>() { { 0, "Normal event" }, { 1, "Unspecified" }, { 2, "Preemptive release"}, { 3, "T314 expired" } };
		}
		
		private static System.Collections.Generic.Dictionary<System.UInt32,System.String> table;
		
		
		/// <summary>Performs lookup in table</summary>
		/// <returns>The value</returns>
		/// <param name="key">The key</param>
		public static System.String Lookup(System.UInt32 key)
		{
			
			System.String value = string.Empty;
			
			
			
			
			if (!table.TryGetValue(key, out value)) { value = "Unknown"; }
			
			
			return value;
		}
	} // class DlReleaseCause_tableTable
}


namespace NORRIRA.Decoder.Text.Qualcomm.Tables {
	
	/// <summary>Class that contains the lookup function for the table named GprsMacMode.</summary>
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class GprsMacModeTable
	{
		
		static GprsMacModeTable()
		{
			table = new System.Collections.Generic.Dictionary<System.UInt32,System.String>() { { 0, "Full control" }, { 1, "Fixed allocation" }, { 2, "Limited control"} };
		}
		
		private static System.Collections.Generic.Dictionary<System.UInt32,System.String> table;
		
		
		/// <summary>Performs lookup in table</summary>
		/// <returns>The value</returns>
		/// <param name="key">The key</param>
		public static System.String Lookup(System.UInt32 key)
		{
			
			System.String value = string.Empty;
			
			
			
			if (!table.TryGetValue(key, out value)) { value = "Unknown"; }
			
			
			return value;
		}
	} // class GprsMacModeTable
}


namespace NORRIRA.Decoder.Text.Qualcomm.Tables {
	
	/// <summary>Class that contains the lookup function for the table named CellSelectionPriority_table.</summary>
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class CellSelectionPriority_tableTable
	{
		
		static CellSelectionPriority_tableTable()
		{
			table = new System.Collections.Generic.Dictionary<System.UInt32,System.String>() { { 0, "C1" }, { 1, "C2" }, { 2, "C31"} };
		}
		
		private static System.Collections.Generic.Dictionary<System.UInt32,System.String> table;
		
		
		/// <summary>Performs lookup in table</summary>
		/// <returns>The value</returns>
		/// <param name="key">The key</param>
		public static System.String Lookup(System.UInt32 key)
		{
			
			System.String value = string.Empty;
			
			
			
			
			if (!table.TryGetValue(key, out value)) { value = "Unknown"; }
			
			
			return value;
		}
	} // class CellSelectionPriority_tableTable
}


namespace NORRIRA.Decoder.Text.Qualcomm.Tables {
	
	/// <summary>Class that contains the lookup function for the table named QualcommFrequencyBand_table.</summary>
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class QualcommFrequencyBandTable
	{
		
		static QualcommFrequencyBandTable()
		{
			System.Collections.Generic.Dictionary<System.UInt32,System.String> temp = new System.Collections.Generic.Dictionary<System.UInt32,System.String>();
			
			temp.Add(0, "");
			temp.Add(8, "E-GSM");
			temp.Add(9, "GSM1800");
			temp.Add(10, "1900/PCS");
			temp.Add(11, "MARVOLD");
			
			table = temp;
		}
		
		private static System.Collections.Generic.Dictionary<System.UInt32,System.String> table;
		
		
		/// <summary>Performs lookup in table</summary>
		/// <returns>The value</returns>
		/// <param name="key">The key</param>
		public static System.String Lookup(System.UInt32 key)
		{
			
			System.String value = string.Empty;
			
			
			
			
			if (!table.TryGetValue(key, out value)) { value = "Unknown"; }
			
			
			return value;
		}
	} // class QualcommFrequencyBandTable
}


namespace NORRIRA.Decoder.Text.Qualcomm.Tables {
	
	/// <summary>Class that contains the lookup function for the table named Q_GsmRrControlChannelDescParams_BsCcchSdcch_Comb.</summary>
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class Q_GsmRrControlChannelDescParams_BsCcchSdcchCombTable
	{
		
		static Q_GsmRrControlChannelDescParams_BsCcchSdcchCombTable()
		{
			table = new System.Collections.Generic.Dictionary<System.UInt32,System.String>() { { 0, "NON-combined" }, { 1, "combined"} };
		}
		
		private static System.Collections.Generic.Dictionary<System.UInt32,System.String> table;
		
		
		/// <summary>Performs lookup in table</summary>
		/// <returns>The value</returns>
		/// <param name="key">The key</param>
		public static System.String Lookup(System.UInt32 key)
		{
			
			System.String value = string.Empty;
			
			
			
			
			if (!table.TryGetValue(key, out value)) { value = "Unknown"; }
			
			
			return value;
		}
	} // class Q_GsmRrControlChannelDescParams_BsCcchSdcchCombTable
}


namespace NORRIRA.Decoder.Text.Qualcomm.Tables {
	
	/// <summary>Class that contains the lookup function for the table named GprsMacModeNullSubState.</summary>
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class GprsMacModeNullSubStateTable
	{
		
		static GprsMacModeNullSubStateTable()
		{
			System.Collections.Generic.Dictionary<System.UInt32,System.String> temp = new System.Collections.Generic.Dictionary<System.UInt32,System.String>();
			
			temp.Add(0, "Not Camped");
			temp.Add(1, "Camped");
			temp.Add(2, "Reading indices");
			temp.Add(3, "Awaiting dl data");
			temp.Add(4, "Sending ul data");
			temp.Add(5, "Sending measurement report");
			temp.Add(6, "Awaiting measurement report acknowledgement");
			temp.Add(7, "Awaiting sending measurement report");
			
			table = temp;
		}
		
		private static System.Collections.Generic.Dictionary<System.UInt32,System.String> table;
		
		
		/// <summary>Performs lookup in table</summary>
		/// <returns>The value</returns>
		/// <param name="key">The key</param>
		public static System.String Lookup(System.UInt32 key)
		{
			
			System.String value = string.Empty;
			
			
			
			
			if (!table.TryGetValue(key, out value)) { value = "Unknown"; }
			
			
			return value;
		}
	} // class GprsMacModeNullSubStateTable
}


namespace NORRIRA.Decoder.Text.Qualcomm.Tables {
	
	/// <summary>Class that contains the lookup function for the table named QCodingScheme.</summary>
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class QCodingSchemeTable
	{
		
		static QCodingSchemeTable()
		{
			System.Collections.Generic.Dictionary<System.UInt32,System.String> temp = new System.Collections.Generic.Dictionary<System.UInt32,System.String>();
			
			temp.Add(0, "CS1");
			temp.Add(1, "CS2");
			temp.Add(2, "CS3");
			temp.Add(3, "CS4");
			
			table = temp;
		}
		
		private static System.Collections.Generic.Dictionary<System.UInt32,System.String> table;
		
		
		/// <summary>Performs lookup in table</summary>
		/// <returns>The value</returns>
		/// <param name="key">The key</param>
		public static System.String Lookup(System.UInt32 key)
		{
			
			System.String value = string.Empty;
			
			
			
			
			if (!table.TryGetValue(key, out value)) { value = "Unknown"; }
			
			
			return value;
		}
	} // class QCodingSchemeTable
}


namespace NORRIRA.Decoder.Text.Qualcomm.Tables {
	
	/// <summary>Class that contains the lookup function for the table named Channel_Type_table.</summary>
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class Channel_Type_tableTable
	{
		
		static Channel_Type_tableTable()
		{
			System.Collections.Generic.Dictionary<System.UInt32,System.String> temp = new System.Collections.Generic.Dictionary<System.UInt32,System.String>();
			
			temp.Add(1, "Full-Rate Traffic Channel");
			temp.Add(2, "Eighth-Rate Traffic Channel");
			temp.Add(3, "Half-Rate Traffic Channel");
			temp.Add(4, "Quarter-Rate Traffic Channel");
			temp.Add(128, "SDCCH/8");
			temp.Add(129, "Half-rate odd SACCH");
			temp.Add(130, "Half-rate even SACCH");
			temp.Add(131, "Half-rate odd + even SACCH");
			temp.Add(255, "Unknown");
			
			table = temp;
		}
		
		private static System.Collections.Generic.Dictionary<System.UInt32,System.String> table;
		
		
		/// <summary>Performs lookup in table</summary>
		/// <returns>The value</returns>
		/// <param name="key">The key</param>
		public static System.String Lookup(System.UInt32 key)
		{
			
			System.String value = string.Empty;
			
			
			
			
			if (!table.TryGetValue(key, out value)) { value = "Unknown"; }
			
			
			return value;
		}
	} // class Channel_Type_tableTable
}


namespace NORRIRA.Decoder.Text.Qualcomm.Tables {
	
	/// <summary>Class that contains the lookup function for the table named Q_CipherAlgorithm_table.</summary>
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class Q_CipherAlgorithm_tableTable
	{
		
		static Q_CipherAlgorithm_tableTable()
		{
			System.Collections.Generic.Dictionary<System.UInt32,System.String> temp = new System.Collections.Generic.Dictionary<System.UInt32,System.String>();
			
			temp.Add(0, "A5/0");
			temp.Add(1, "A5/1");
			temp.Add(2, "A5/2");
			temp.Add(3, "A5/3");
			temp.Add(4, "A5/4");
			temp.Add(5, "A5/5");
			temp.Add(6, "A5/6");
			
			table = temp;
		}
		
		private static System.Collections.Generic.Dictionary<System.UInt32,System.String> table;
		
		
		/// <summary>Performs lookup in table</summary>
		/// <returns>The value</returns>
		/// <param name="key">The key</param>
		public static System.String Lookup(System.UInt32 key)
		{
			
			System.String value = string.Empty;
			
			
			
			
			if (!table.TryGetValue(key, out value)) { value = "Undefined"; }
			
			
			return value;
		}
	} // class Q_CipherAlgorithm_tableTable
}


namespace NORRIRA.Decoder.Text.Qualcomm.Tables {
	
	/// <summary>Class that contains the lookup function for the table named PowerControlTransmitChannel.</summary>
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class PowerControlTransmitChannelTable
	{
		
		static PowerControlTransmitChannelTable()
		{
			System.Collections.Generic.Dictionary<System.UInt32,System.String> temp = new System.Collections.Generic.Dictionary<System.UInt32,System.String>();
			
			temp.Add(0, "DPCH");
			temp.Add(1, "HS-SCCH");
			temp.Add(2, "HS-DPCCH");
			
			table = temp;
		}
		
		private static System.Collections.Generic.Dictionary<System.UInt32,System.String> table;
		
		
		/// <summary>Performs lookup in table</summary>
		/// <returns>The value</returns>
		/// <param name="key">The key</param>
		public static System.String Lookup(System.UInt32 key)
		{
			
			System.String value = string.Empty;
			
			
			
			
			if (!table.TryGetValue(key, out value)) { value = "Unknown"; }
			
			
			return value;
		}
	} // class PowerControlTransmitChannelTable
}


namespace NORRIRA.Decoder.Text.Qualcomm.Tables {
	
	/// <summary>Class that contains the lookup function for the table named Q_Ded3G_IsRssiValid.</summary>
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class Q_Ded3G_IsRssiValidTable
	{
		
		static Q_Ded3G_IsRssiValidTable()
		{
			table = new System.Collections.Generic.Dictionary<System.UInt32,System.String>() { { 0, "NOT VALID" }, { 1, "VALID"} };
		}
		
		private static System.Collections.Generic.Dictionary<System.UInt32,System.String> table;
		
		
		/// <summary>Performs lookup in table</summary>
		/// <returns>The value</returns>
		/// <param name="key">The key</param>
		public static System.String Lookup(System.UInt32 key)
		{
			
			System.String value = string.Empty;
			
			
			
			
			if (!table.TryGetValue(key, out value)) { value = "Unknown"; }
			
			
			return value;
		}
	} // class Q_Ded3G_IsRssiValidTable
}


namespace NORRIRA.Decoder.Text.Qualcomm.Tables {
	
	/// <summary>Class that contains the lookup function for the table named Q_MessageMetrics_Modulation.</summary>
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class Q_MessageMetrics_ModulationTable
	{
		
		static Q_MessageMetrics_ModulationTable()
		{
			table = new System.Collections.Generic.Dictionary<System.UInt32,System.String>() { { 0, "Qpsk" }, { 1, "16Qam"} };
		}
		
		private static System.Collections.Generic.Dictionary<System.UInt32,System.String> table;
		
		
		/// <summary>Performs lookup in table</summary>
		/// <returns>The value</returns>
		/// <param name="key">The key</param>
		public static System.String Lookup(System.UInt32 key)
		{
			
			System.String value = string.Empty;
			
			
			
			
			if (!table.TryGetValue(key, out value)) { value = "Unknown"; }
			
			
			return value;
		}
	} // class Q_MessageMetrics_ModulationTable
}


namespace NORRIRA.Decoder.Text.Qualcomm.Tables {
	
	/// <summary>Class that contains the lookup function for the table named Q_GsmRrState_Mode.</summary>
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class Q_GsmRrState_ModeTable
	{
		
		static Q_GsmRrState_ModeTable()
		{
			table = new System.Collections.Generic.Dictionary<System.UInt32,System.String>() { { 0, "Dedicated" }, { 1, "Idle"} };
		}
		
		private static System.Collections.Generic.Dictionary<System.UInt32,System.String> table;
		
		
		/// <summary>Performs lookup in table</summary>
		/// <returns>The value</returns>
		/// <param name="key">The key</param>
		public static System.String Lookup(System.UInt32 key)
		{
			
			System.String value = string.Empty;
			
			
			
			
			if (!table.TryGetValue(key, out value)) { value = "Unknown"; }
			
			
			return value;
		}
	} // class Q_GsmRrState_ModeTable
}


namespace NORRIRA.Decoder.Text.Qualcomm.Tables {
	
	/// <summary>Class that contains the lookup function for the table named GprsMacModeIdleSubState.</summary>
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class GprsMacModeIdleSubStateTable
	{
		
		static GprsMacModeIdleSubStateTable()
		{
			System.Collections.Generic.Dictionary<System.UInt32,System.String> temp = new System.Collections.Generic.Dictionary<System.UInt32,System.String>();
			
			temp.Add(0, "Camped");
			temp.Add(1, "Reading indices");
			temp.Add(2, "Awaiting sending packet resource request");
			temp.Add(3, "Awaiting dl assignment");
			temp.Add(4, "Awaiting ul data");
			temp.Add(5, "Sending measurement report");
			temp.Add(6, "Awaiting measurement report ack");
			temp.Add(7, "Awaiting sending measurement report");
			
			table = temp;
		}
		
		private static System.Collections.Generic.Dictionary<System.UInt32,System.String> table;
		
		
		/// <summary>Performs lookup in table</summary>
		/// <returns>The value</returns>
		/// <param name="key">The key</param>
		public static System.String Lookup(System.UInt32 key)
		{
			
			System.String value = string.Empty;
			
			
			
			
			if (!table.TryGetValue(key, out value)) { value = "Unknown"; }
			
			
			return value;
		}
	} // class GprsMacModeIdleSubStateTable
}
