namespace NORRIRA.Equipment.AT
{
	#region

	#endregion

	public enum PdpType
	{
		/// <summary>
		/// Numbering starts at 1, so a default (0) PdpType has no named member.
		/// </summary>
		X25 = 1,
		IP,
		IPV6,
		IPV4V6,
		OSPIH,
		PPP
	}

	public enum PdpDataCompression
	{
		Off = 0,
		On,
		V42Bis,
		V44,
		// The Qualcomm driver's (029) name for compression on (a guess).
		Volatile = On
	}

	public enum PdpHeaderCompression
	{
		Off = 0,
		On,
		Rfc1144,
		Rfc2507,
		Rfc3095
	}

	public enum PortRetainability
	{
		/// <summary>
		/// PortInvalid is 0, so an unset value reads as invalid.
		/// </summary>
		PortInvalid = 0,
		AlwaysOpen,
		CloseOnRelease,

		// Another name the code uses for PortInvalid.
		None = PortInvalid,

		// How the phone drivers (Altair 173, Melvovo 178, Nokia 220, Datang 347) hold their AT ports (values of their own).
		DynamicAutoRestore = 3,
		Lease = 4,
		Leave = 5,
		Multiple = 6,
		ReopenOnFailure = 7,
		Single = 8,
		Unknown = 9,
		// How the VIA driver (130) holds its AT port: named in the settings or taken from the mobile explorer (values of
		// their own).
		FromSettingsOnly = 10,
		FromExplorer = 11,
		// How the EMP/MIVOTO driver (048) holds its AT ports: for a dialog, an event, a session, for good, and a port
		// whose setup is given up (values of their own; guesses).
		Dialog = 12,
		Event = 13,
		Session = 14,
		Permanent = 15,
		DiscardPortSetupComplete = 16,
		// How the LG driver (254) holds its AT ports: one its own port layer keeps open (as AlwaysOpen), and one shared with
		// the other users of the port (guess: a value of its own).
		Retained = AlwaysOpen,
		Shared = 17,
		// How the HiSilicon driver (244) holds its AT port: open for good when a port is named, else closed after use
		// (another name for the values above; guesses).
		StayOpen = AlwaysOpen,
		ShouldClose = CloseOnRelease,
		// The Qualcomm driver's (029) names: a port closed after use, opened and closed on demand (guesses).
		ClosePort = CloseOnRelease,
		OpenAndClosePortOnDemand = CloseOnRelease
	}

	public enum QualityOfServiceTrafficClass
	{
		Conversational = 0,
		Streaming,
		Interactive,
		Background,
		SubscribedValue
	}

	public enum RegistrationStatus
	{
		/// <summary>
		/// Member order fixes the values 0 to 10. Inserting a member shifts every later value.
		/// </summary>
		NotRegistered = 0,
		Registered,
		Searching,
		Denied,
		Unknown,
		Roaming,
		SMSOnly,
		SMSOnlyRoaming,
		EmergencyOnly,
		CSFB,
		CSFBRoaming,
		// The Qualcomm driver's (029) name for registered in the home network.
		HomeNetwork = Registered
	}
}
