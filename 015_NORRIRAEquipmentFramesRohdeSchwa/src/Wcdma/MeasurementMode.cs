/*
 * Measurement modes for WCDMA scans, each with a numeric code and display text from localized
 * resources.
 */
namespace NORRIRA.Equipment.Frames.RohdeSchwarz.Wcdma
{
	public enum MeasurementMode
	{
		[NORRIRA.Configuration.LocalizedDescription("MeasurementModeHighSpeed", typeof(NORRIRA.Equipment.Frames.RohdeSchwarz.Properties.Resources))]
		HighSpeed = 0x00,
		[NORRIRA.Configuration.LocalizedDescription("MeasurementModeHighDynamic", typeof(NORRIRA.Equipment.Frames.RohdeSchwarz.Properties.Resources))]
		HighDynamic = 0x01,
	}
}
