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

		// The progress the VIA equipment driver's (130) voice sessions end with: another name where it means one (an error
		// or failure is Failed, a cancel is Stopped, completed is Success, waiting for connect is WaitingForCall), and
		// values of their own (guesses).
		Error = Failed,
		Failure = Failed,
		Cancel = Stopped,
		Cancelled = Stopped,
		Completed = Success,
		WaitForConnect = WaitingForCall,
		Warning = 24,
		Connected = 25,
		GettingResult = 26,

		// The progress the Nokia driver's (220) sessions report and end with: another name where it means one (an abort is
		// Stopped, as a cancel; a mobile-terminated call connected is Success; a session whose work was not executed
		// Failed; hanging up is HangingUp), and values of their own (guesses).
		Aborted = Stopped,
		Terminated = Success,
		NoExecution = Failed,
		Hangup = HangingUp,
		Preparing = 27,
		Initializing = 28,
		ServiceModeOn = 29,

		// The progress the Datang driver's (347) sessions report and end with: another name where it means one (an abort is
		// Stopped, complete is Success, a dial started is Dialing, a failed dial DialingFailed, a hang-up started
		// HangingUp), and values of their own (guesses).
		Abort = Stopped,
		Complete = Success,
		Dial = Dialing,
		DialStarted = Dialing,
		DialFailed = DialingFailed,
		HangUpStarted = HangingUp,
		Answering = 30,
		SendAtCommand = 31,
		// The progress the EMP/MIVOTO phone driver's (048) sessions report: another name where it means one, and values
		// of their own (guesses).
		Succeeded = Success,
		Starting = Initializing,
		WaitingCall = WaitingForCall,
		DeviceWaitingForCall = WaitingForCall,
		DeviceCallIncoming = IncomingCall,
		SendingCallHangUp = HangingUp,
		SendingCommand = SendAtCommand,
		CommandFailure = 32,
		CallRefused = 33,
		DeviceAborted = 34,
		DeviceAnswerFailed = 35,
		// The on-device driver's (036) names for the values above (guesses from the names).
		Dialling = Dialing,
		RequestingDial = Dialing,
		HungUp = HangingUp,
		NoResponseReceived = Failed,
		PreparingRequest = Preparing,
		ReceivingResponse = GettingResult,
		RequestSent = Executing,
		Ringing = IncomingCall,
		RunningCommands = Running,
		SendCommandAndReceiveResponse = SendAtCommand,
		ServicePending = WaitingUserInteraction,
		StartRequested = Initializing,
		Streaming = Running,
		TheCallWasConnected = Connected,
		Timeout = TimeOut,
		TimeoutExceeded = TimeOut,
		WaitingForIncomingCall = WaitingForCall,
		WaitingMeasurement = Measuring,
		// The HiSilicon driver's (244) names for the values above (guesses from the names).
		Finished = Done,
		FailedDialing = DialingFailed,
		AT = SendAtCommand,
		// The Qualcomm driver's (029) names (guesses): another name for a progress above where one means the same, else
		// a value of its own (an answer session already active).
		Busy = Executing,
		InitiatingCall = Dialing,
		Dialed = Dialing,
		DialSucceeded = Success,
		Successful = Success,
		HangUp = HangingUp,
		ServiceError = Failed,
		ProgressIBCall = OutgoingCall,
		ProgressIBEstablished = Connected,
		WaitForEstablished = WaitingForCall,
		SessionAlreadyActive = 36
	}
}
