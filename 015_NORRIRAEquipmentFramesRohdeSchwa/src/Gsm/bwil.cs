namespace NORRIRA.Equipment.Frames.RohdeSchwarz.Gsm
{
	/// <summary>
	/// Members are fixed numeric codes; 0x05 has no name, so casting it gives an unnamed value.
	/// </summary>
	public enum MeasurementMode
	{
		Invalid = 0x00,
		Ets = 0x01,
		Demodulated = 0x02,
		ActiveSet1 = 0x03,
		ActiveSet2 = 0x04,
		FailedTrials = 0x06,
		CarrierToInterference = 0x07,
	}

	public enum MeasurementType
	{
		InvalidPower = 0x00,
		TotalInbandPower = 0x01,
		SynchChannelPower = 0x04,
		CarrierToInterference = 0x06,
		// 097's GSM scan composer's name for the channel's power measurement (guess: the total in-band power).
		InstantaneousPower = TotalInbandPower,
	}

	[NORRIRA.Core.Serialization.Surrogate(typeof(TimeDetectorSurrogate))]
	public enum TimeDetector
	{
		[NORRIRA.Configuration.LocalizedDescription("TimeDetectorRms", typeof(NORRIRA.Equipment.Frames.RohdeSchwarz.Properties.Resources))]
		Rms = 0x00,
		Peak = 0x01,
	}
}
