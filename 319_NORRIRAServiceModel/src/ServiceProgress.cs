namespace NORRIRA.ServiceModel
{
	/// <summary>
	/// Defines all possible service progress values.
	/// </summary>
	public enum ServiceProgress
	{
		/// <summary>
		/// No progress selected.
		/// </summary>
		None = 0,

		/// <summary>
		/// The Logfile processing has stopped
		/// </summary>
		Stopped = 1,

		/// <summary>
		/// The Logfile processing has failed and cannot continue.
		/// </summary>
		Failed = 2,


		/// <summary>
		/// Dialing a phone number progress
		/// </summary>
		Dialing = 3,

		/// <summary>
		/// When dialing number no answer is received
		/// </summary>
		NoAnswer = 4,

		/// <summary>
		/// Waiting for call to be established
		/// </summary>
		WaitingForCall = 5,

		/// <summary>
		/// Hang up progress
		/// </summary>
		HangingUp = 6,

		/// <summary>
		/// Dialing number failed
		/// </summary>
		DialingFailed = 7, 

		/// <summary>
		/// Logfile processing has finished
		/// </summary>
		Success = 8,
		
		/// <summary>
		/// Logfile processing is ongoing.
		/// </summary>
		Executing = 9,

		/// <summary>
		/// Sets the Audio profile
		/// </summary>
		SetAudioProfile = 10,

		/// <summary>
		/// Sets the volume
		/// </summary>
		SetVolume = 11,

		/// <summary>
		/// Sending Dtmf
		/// </summary>
		SendDtmf = 12,

		/// <summary>
		/// Starting measurement
		/// </summary>
		StartMeasurement = 13,

		/// <summary>
		/// Measuring
		/// </summary>
		Measuring = 14,

		/// <summary>
		/// Stop measurement
		/// </summary>
		StopMeasurement = 15,

		/// <summary>
		/// Answer time out
		/// </summary>
		TimeOut = 16,

		/// <summary>
		/// Every member has an explicit number. Add new members with new numbers rather than
		/// renumbering, or stored or transmitted values would map to a different member. 0 is None,
		/// the default of an unset field.
		/// </summary>
		OutgoingCall = 17,

		IncomingCall = 18,

		/// <summary>
		/// CallSetup holds 19; Done, below, holds the highest value, 23, so the next member takes 24.
		/// </summary>
		CallSetup = 19,

		// The states the AT command executer (NORRIRA.Equipment.AT) reports.
		Running = 20,

		Cancelling = 21,

		WaitingUserInteraction = 22,

		Done = 23,
	}
}
