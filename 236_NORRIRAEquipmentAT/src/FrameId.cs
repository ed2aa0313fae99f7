namespace NORRIRA.Equipment.AT
{
	/// <summary>
	/// 이 Enum 값은 ATCommand의 종류 수를 의미하지 않으며, 단지 구분만 하기 위한 값이다.
	/// </summary>
	public enum FrameId
	{
		/// <summary>
		/// None is 0, so an unset FrameId reads as None.
		/// </summary>
		None,
		Command, Response, //프레임이 Receive 되었다는 관점에서 Command는 Tx, Response는 Rx(Modem Port Logging Window에서의 직관적인 구분을 위해 색 표현은 반대로 되어 있음)
		Status,
		Repeat,
		EscapeCode,
		// The frames the phone drivers (Nokia 220, Datang 347) tell apart of their own, and the names the Altair (173) and
		// Melvovo (178) drivers use for Command (guesses).
		Echo,
		PortInitMessage,
		Ring,
		ATCommand = Command,
		AtCommand = Command,
		// The VIA driver's (130) name for a command frame sent to the phone.
		SendAtOutAsync = Command,
		// The EMP/MIVOTO driver's (048) name for a command frame.
		CommandFrameId = Command,
		// The HiSilicon driver's (244) name for a command frame sent to the phone (its frame logger tells commands from
		// responses by it).
		Frame7BFromAt = Command,
		// The Qualcomm driver's (029) name for an AT command request frame.
		AtCommandRequestFrame = Command
	}
}
