namespace NORRIRA.Decoder.Messages.JalmeVik
{
	using System;
	using System.CodeDom.Compiler;
	using System.Text;
	
	/// <summary><para>JalmeVik.</para><para>ENUMTEXT for EnumField Body</para></summary>
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public enum EJalmeVikServiceMode
	{
		/// <summary>No Service</summary>
		NoService = 0,
		/// <summary>Service</summary>
		Service = 1,
		/// <summary>LimitedService</summary>
		LimitedService = 2,
		// The service modes that 246's ModeComposer switches on (next free numbers; guesses).
		Idle = 3,
		PhoneCall = 4,
		DataCall = 5,
	}

	/// <summary><para>JalmeVik.</para><para>ENUMTEXT for EnumField RatState</para></summary>
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public enum EJalmeVikRatState
	{
		/// <summary>No Service</summary>
		NoService = 0,
		/// <summary>CDMA</summary>
		Cdma = 1,
		/// <summary>EVDO</summary>
		Evdo = 2,
		/// <summary>GSM</summary>
		Gsm = 4,
		/// <summary>WCDMA</summary>
		Wcdma = 8,
		/// <summary>LTE</summary>
		Lte = 16,
		// The names that 246's RadioTechnologyComposer switches on: no technology, CDMA 1x, and both CDMA 1x and EV-DO.
		None = NoService,
		Cdma1x = Cdma,
		Cdma1xEvdo = Cdma | Evdo,
	}

	/// <summary><para>JalmeVik.</para><para>ENUMTEXT for EnumField RoamingState</para></summary>
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public enum EJalmeVikRoamingState
	{
		/// <summary>Roaming</summary>
		Roaming = 0,
		/// <summary>Not Roaming</summary>
		NotRoaming = 1,
	}
}
