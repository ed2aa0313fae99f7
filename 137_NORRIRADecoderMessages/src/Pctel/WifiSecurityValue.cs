namespace NORRIRA.Decoder.Messages.Pctel
{
	using System;
using System.CodeDom.Compiler;


	/// <summary>
	/// Represents a security mode.
	/// </summary>
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Serializable]
	public enum WifiSecurityValue
	{
		/// <summary>
		/// Wireless equivalent privacy.
		/// </summary>
		Wep                         = 0x00,

		/// <summary>
		/// Wi-Fi protected access - Personal.
		/// </summary>
		WpaPersonal                 = 0x01,

		/// <summary>
		/// Wi-Fi protected access - Enterprise.
		/// </summary>
		WpaEnterPrise               = 0x02,

		/// <summary>
		/// Wi-Fi protected access 2 - Personal.
		/// </summary>
		Wpa2Personal                = 0x03,

		/// <summary>
		/// Wi-Fi protected access 2 - Enterprise.
		/// </summary>
		Wpa2EnterPrise              = 0x04,

		Open                        = 0x05,
	}
}
