/*
 * Data-contract surrogates that store a SpectrumWindow or SpectrumTimeDetector as a single byte
 * under fixed contract names. When the real object is recreated, they cast the byte back to the
 * enum.
 */
using System.Runtime.Serialization;
using NORRIRA.Core.Serialization;

namespace NORRIRA.Equipment.Frames.RohdeSchwarz.Spectrum
{
    [DataContractAttribute(Name = "SpectrumWindowType", Namespace = "http://schemas.ascom.com/NORRIRA/datacollection/serialization")]
    public class SpectrumWindowSurrogate : ContentSurrogate<byte>
    {
        /// <summary>
        /// Narrows the enum to a byte for the base content.
        /// </summary>
        internal SpectrumWindowSurrogate(SpectrumWindow mode)
            : base((byte)mode) { }
        
        protected override object OnCreateRealObject(byte content)
        {
            return (SpectrumWindow)content;
        }
    }

    [DataContractAttribute(Name = "SpectrumTimeDetector", Namespace = "http://schemas.ascom.com/NORRIRA/datacollection/serialization")]
    public class SpectrumTimeDetectorSurrogate : ContentSurrogate<byte>
    {
        protected override object OnCreateRealObject(byte content)
        {
            return (SpectrumTimeDetector)content;
        }
    }
}
