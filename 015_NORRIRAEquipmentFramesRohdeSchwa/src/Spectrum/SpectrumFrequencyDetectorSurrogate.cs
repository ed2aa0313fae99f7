/*
 * Stores a SpectrumFrequencyDetector as a single byte through the content surrogate base, under
 * the data contract name SpectrumFrequencyDetector, and casts that byte back to the enum when the
 * real object is recreated.
 */
#pragma warning disable 1591
namespace NORRIRA.Equipment.Frames.RohdeSchwarz.Spectrum
{
	using System.Runtime.Serialization;
	using NORRIRA.Core.Serialization;

	[DataContract(Name = "SpectrumFrequencyDetector", Namespace = ("http://schemas.ascom.com/NORRIRA/" + "datacollection/serialization"))]
	public class SpectrumFrequencyDetectorSurrogate : ContentSurrogate<byte>
	{
		internal SpectrumFrequencyDetectorSurrogate(SpectrumFrequencyDetector mode) : base((byte)mode)
		{
		}

		protected override object OnCreateRealObject(byte content)
		{
			return (SpectrumFrequencyDetector)content;
		}
	}
}
