using System.CodeDom.Compiler;
using System.Collections.Generic;

namespace NORRIRA.Decoder.Text.BraneNia.Tables
{
	/// <summary>
	/// Look up table for SIPOperationalEventTable
	/// </summary>
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class SIPOperationalEventTable
	{
		private static Dictionary<uint, string> table;

		/// <summary>
		/// Lookup of SIPOperationalEventTable
		/// </summary>
		/// <param name="key">0x0 - 0xffffffff</param>
		/// <returns>Enumeration string or empty string if no enum defined</returns>
		public static string Lookup(uint key)
		{
			string value = string.Empty;
			if (!table.TryGetValue(key, out value))
				return "";

			return value;
		}

		static SIPOperationalEventTable()
		{
			table = new Dictionary<uint, string>();
			table.Add(0x0, "");
			table.Add(0x1, "IMS Access Attempt.");
			table.Add(0x2, "Registration Success Wireless.");
			table.Add(0x3, "Registration Success Desktop.");
			table.Add(0x4, "Registration Failure");
			table.Add(0x5, "UnRegistration Success");
			table.Add(0x6, "");
			table.Add(0x7, "");
			table.Add(0x8, "");
			table.Add(0xa, "SIP Invite");
			table.Add(0xb, "Optimal Routing Success");
			table.Add(0xc, "Optimal Routing Failure");
			table.Add(0xd, "");
			table.Add(0xe, "");
			table.Add(0x15, "");
			table.Add(0x16, "");
			table.Add(0x17, "");
			table.Add(0x18, "");
			table.Add(0x19, "");
			table.Add(0x1a, "");
			table.Add(0x1b, "");
			table.Add(0x1c, "");
			table.Add(0x1d, "");
			table.Add(0x1e, "");
			table.Add(0x1f, "Call Setup Success MO Video Call Established.");
			table.Add(0x29, "Call Setup Success MO Talk");
			table.Add(0x2a, "");
			table.Add(0x2b, "");
			table.Add(0x2c, "");
			table.Add(0x2d, "Call Setup Failure No Voice Support");
			table.Add(0x2e, "Call Setup Failure No Video Support");
			table.Add(0x2f, "Call Setup Failure No Voice and Video Support");
			table.Add(0x33, "");
			table.Add(0x34, "Bye Rcvd");
			table.Add(0x35, "");
			table.Add(0x3d, "Call Setup Failure MT TALK - MEDIA REJECTED");
			table.Add(0x3e, "Call Setup Failure MT TALK - FALLBACK TO CS");
			table.Add(0x3f, "Call Setup Failure MT TALK - OTHER");
			table.Add(0x40, "");
			table.Add(0x41, "Call Setup Failure MT VIDEO - RESOURCE ALLOCATION");
			table.Add(0x47, "");
			table.Add(0x48, "");
			table.Add(0x49, "");
			table.Add(0x4a, "");
			table.Add(0x4b, "");
			table.Add(0x4c, "");
			table.Add(0x51, "Call Setup Failure MT TALK - RESOURCE ALLOCATION");
			table.Add(0x52, "Call Setup Failure MT TALK - MEDIA MODIFICATION REJECTED");
			table.Add(0x53, "Call Setup Success MT TALK");
			table.Add(0x54, "");
			table.Add(0x55, "");
			table.Add(0x64, "");
			table.Add(0xb4, "");
			table.Add(0xb5, "");
			table.Add(0xb6, "");
			table.Add(0xb7, "");
			table.Add(0xc8, "");
			table.Add(0xca, "");
			table.Add(0x12c, "");
			table.Add(0x12d, "");
			table.Add(0x12e, "");
			table.Add(0x131, "");
			table.Add(0x17c, "");
			table.Add(0x190, "");
			table.Add(0x191, "");
			table.Add(0x192, "");
			table.Add(0x193, "");
			table.Add(0x194, "");
			table.Add(0x195, "");
			table.Add(0x196, "");
			table.Add(0x197, "");
			table.Add(0x198, "");
			table.Add(0x19a, "");
			table.Add(0x19d, "");
			table.Add(0x19e, "");
			table.Add(0x19f, "");
			table.Add(0x1a0, "");
			table.Add(0x1a4, "");
			table.Add(0x1a5, "");
			table.Add(0x1a6, "");
			table.Add(0x1a7, "");
			table.Add(0x1b1, "");
			table.Add(0x1e0, "");
			table.Add(0x1e1, "");
			table.Add(0x1e2, "");
			table.Add(0x1e3, "");
			table.Add(0x1e4, "");
			table.Add(0x1e5, "");
			table.Add(0x1e6, "");
			table.Add(0x1e7, "");
			table.Add(0x1e8, "");
			table.Add(0x1e9, "");
			table.Add(0x1eb, "");
			table.Add(0x1ed, "");
			table.Add(0x1ee, "");
			table.Add(0x1f4, "");
			table.Add(0x1f5, "");
			table.Add(0x1f6, "");
			table.Add(0x1f7, "");
			table.Add(0x1f8, "");
			table.Add(0x1f9, "");
			table.Add(0x201, "");
			table.Add(0x244, "");
			table.Add(0x258, "");
			table.Add(0x25b, "");
			table.Add(0x25c, "CSFB VIDEO Established");
			table.Add(0x25e, "SIP Call Established MO VIDEO - MO TALK");

		}
	}
}
