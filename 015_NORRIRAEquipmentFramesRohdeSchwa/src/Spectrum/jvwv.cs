/*
 * Enumerations for spectrum measurements: rate type, frequency and time detectors, and FFT window.
 * Their display text comes from Description attributes, and members marked Browsable(false) are
 * hidden from designer lists.
 */
using System.ComponentModel;

namespace NORRIRA.Equipment.Frames.RohdeSchwarz.Spectrum
{
	public enum MeasurementRateType
	{
		Invalid = 0x00,
		Total = 0x01,
		SubTotal = 0x02,
		Recent = 0x03,
	}

	[NORRIRA.Core.Serialization.Surrogate(typeof(SpectrumFrequencyDetectorSurrogate))]
	public enum SpectrumFrequencyDetector
	{
		[Description("Maximum peak")]
		Peak = 0x00,
		[Description("Root mean square")]
		Rms = 0x01,
		[Description("Auto peak")]
		[Browsable(false)]
		AutoPeak = 0x02,
	}

	[NORRIRA.Core.Serialization.Surrogate(typeof(SpectrumTimeDetectorSurrogate))]
	public enum SpectrumTimeDetector
	{
		[Description("Maximum peak")]
		Peak = 0x00,
		[Description("Root mean square")]
		Rms = 0x01,
		[Description("Auto peak")]
		[Browsable(false)]
		AutoPeak = 0x02,
		[Description("Minimum peak")]
		[Browsable(false)]
		MinPeak = 0x03,
		/// <summary>
		/// All has no Description, and code 0x04 has no member.
		/// </summary>
		[Browsable(false)]
		All = 0x05,
	}

	[NORRIRA.Core.Serialization.Surrogate(typeof(SpectrumWindowSurrogate))]
	public enum SpectrumWindow
	{
		Rectangular = 0x00,
		Hanning = 0x01,
		Hamming = 0x02,
		Blackman = 0x03,
		[Description("Flat top")]
		Flattop = 0x04,
	}
}
