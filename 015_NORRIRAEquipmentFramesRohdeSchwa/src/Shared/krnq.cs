/*
 * Enumerations shared across the technology frames: attenuation mode and cause, receiver front
 * ends, and time-base synchronization source. Most members take their display text from localized
 * resources. FrontEnds is a Flags set in which one value can name both front ends.
 */
namespace NORRIRA.Equipment.Frames.RohdeSchwarz.Shared
{
	/// <summary>
	/// Codes jump from 0x03 to 0x0a. Casting 0x04 to 0x09 gives a value with no name, and ToString
	/// prints it as a number.
	/// </summary>
	public enum AttenuationMode
	{
		[NORRIRA.Configuration.LocalizedDescription("AttenuationMode1", typeof(NORRIRA.Equipment.Frames.RohdeSchwarz.Properties.Resources))]
		Mode1 = 0x00,
		[NORRIRA.Configuration.LocalizedDescription("AttenuationMode2", typeof(NORRIRA.Equipment.Frames.RohdeSchwarz.Properties.Resources))]
		Mode2 = 0x01,
		[NORRIRA.Configuration.LocalizedDescription("AttenuationMode3", typeof(NORRIRA.Equipment.Frames.RohdeSchwarz.Properties.Resources))]
		Mode3 = 0x02,
		[NORRIRA.Configuration.LocalizedDescription("AttenuationMode4", typeof(NORRIRA.Equipment.Frames.RohdeSchwarz.Properties.Resources))]
		Mode4 = 0x03,
		[NORRIRA.Configuration.LocalizedDescription("AttenuationMode5", typeof(NORRIRA.Equipment.Frames.RohdeSchwarz.Properties.Resources))]
		Mode5 = 0x0a,
		[NORRIRA.Configuration.LocalizedDescription("AttenuationMode6", typeof(NORRIRA.Equipment.Frames.RohdeSchwarz.Properties.Resources))]
		Mode6 = 0x0b,
		[NORRIRA.Configuration.LocalizedDescription("AttenuationMode7", typeof(NORRIRA.Equipment.Frames.RohdeSchwarz.Properties.Resources))]
		Mode7 = 0x0c,
		[NORRIRA.Configuration.LocalizedDescription("AttenuationMode8", typeof(NORRIRA.Equipment.Frames.RohdeSchwarz.Properties.Resources))]
		Mode8 = 0x0d,
		[NORRIRA.Configuration.LocalizedDescription("AttenuationMode9", typeof(NORRIRA.Equipment.Frames.RohdeSchwarz.Properties.Resources))]
		Mode9 = 0x0e,
		[NORRIRA.Configuration.LocalizedDescription("AttenuationMode10", typeof(NORRIRA.Equipment.Frames.RohdeSchwarz.Properties.Resources))]
		Mode10 = 0x0f,
		[NORRIRA.Configuration.LocalizedDescription("AttenuationMode11", typeof(NORRIRA.Equipment.Frames.RohdeSchwarz.Properties.Resources))]
		Mode11 = 0x10,
	}

	public enum AttenuationReason
	{
		[NORRIRA.Configuration.LocalizedDescription("Overflow", typeof(NORRIRA.Equipment.Frames.RohdeSchwarz.Properties.Resources))]
		Overflow = 0x00,
		[NORRIRA.Configuration.LocalizedDescription("InterModulation", typeof(NORRIRA.Equipment.Frames.RohdeSchwarz.Properties.Resources))]
		InterModulation = 0x01,
	}

	/// <summary>
	/// First | Second gives 0x03 for both front ends; None (0) selects neither.
	/// </summary>
	[NORRIRA.Core.Serialization.Surrogate(typeof(FrontEndsSurrogate))]
	[System.Flags]
	public enum FrontEnds
	{
		[NORRIRA.Configuration.LocalizedDescription("FirstFrontEnd", typeof(NORRIRA.Equipment.Frames.RohdeSchwarz.Properties.Resources))]
		First = 0x01,
		[NORRIRA.Configuration.LocalizedDescription("SecondFrontEnd", typeof(NORRIRA.Equipment.Frames.RohdeSchwarz.Properties.Resources))]
		Second = 0x02,
		// The names 097's RSRP/RSRQ diversity composers give no front end and the receivers of the two front ends.
		None = 0x00,
		/// <summary>
		/// Rx1 and Rx2 share values with First and Second, so ToString may give either name for 1
		/// or 2.
		/// </summary>
		Rx1 = First,
		Rx2 = Second,
	}

	/// <summary>
	/// Members after Internal take implicit values from 1 to 5 (Gsm is 1, Cdma2000 is 5). Inserting
	/// a member shifts every later value, but Unknown stays fixed at 0x100.
	/// </summary>
	public enum TimeBaseSynchronizationMode
	{
		Internal = 0x00,
		Gsm,
		GsmPulsePerSecond,
		PulsePerSecond,
		Wcdma,
		Cdma2000,
		Unknown = 0x100,
	}

}
