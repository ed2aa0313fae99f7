/*
 * Carries a request to start a spectrum scan: the start and stop frequency, the resolution
 * bandwidth, and the frequency detector, time detector and window settings. The values are kept as
 * raw longs and enums. They are written as a fixed 36-byte body of three Int64 values followed by
 * three Int32 values, in the same order that Deserialize reads them. Each time a property is read,
 * it wraps the raw number in a new Frequency object.
 */
using System;
using System.IO;
using NORRIRA.DataModel;
using NORRIRA.Business;
using NORRIRA.Equipment.Frames.RohdeSchwarz.Shared;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Equipment.Frames.RohdeSchwarz.Spectrum
{
    [Serializable]
    public partial class StartSpectrumScanFrame : ObjectFrame
    {
        /// <summary>
        /// Chains to the parameterless constructor first, so the base receives the message identity
        /// and CurrentVersion before the fields are filled.
        /// </summary>
        public StartSpectrumScanFrame(long startFrequencyInHz, long stopFrequencyInHz, 
            long resolutionBandwidthInHz, SpectrumFrequencyDetector spectrumFrequencyDetector, 
            SpectrumTimeDetector spectrumTimeDetector, SpectrumWindow spectrumWindow)
            :this()
        {
            rawStartFrequencyInHz = startFrequencyInHz;
            rawStopFrequencyInHz = stopFrequencyInHz;
            rawResolutionBandwidthInHz = resolutionBandwidthInHz;
            frequencyDetector = spectrumFrequencyDetector;
            timeDetector = spectrumTimeDetector;
            window = spectrumWindow;
        }

        /// <summary>
        /// An empty start-spectrum-scan frame at the current version; its fields are set by the other constructor or by Deserialize.
        /// </summary>
        public StartSpectrumScanFrame()
            : base(MessageIdentity.RohdeSchwarzStartSpectrumScan, CurrentVersion)
        {
        }

        #region Properties
        /// <summary>
        /// Each get builds a new Frequency from the stored long; nothing is cached.
        /// </summary>
        public Frequency StartFrequency { get { return new Frequency(rawStartFrequencyInHz); } }
        public Frequency StopFrequency { get { return new Frequency(rawStopFrequencyInHz); } }
        public Frequency ResolutionBandwith { get { return new Frequency(rawResolutionBandwidthInHz); } }
        public SpectrumFrequencyDetector FrequencyDetector { get { return frequencyDetector; } }
        public SpectrumTimeDetector TimeDetector { get { return timeDetector; } }
        public SpectrumWindow Window { get { return window; } }
        #endregion
        #region vars
        /// <summary>
        /// Static initialization runs before any instance constructor. The base constructor
        /// therefore sees Version_1_0, even though this field is declared after the constructors.
        /// </summary>
        private static readonly Version CurrentVersion = 
            SerializeVersion.Version_1_0;
        private long rawStartFrequencyInHz;
        private long rawStopFrequencyInHz;
        private long rawResolutionBandwidthInHz;
        private SpectrumFrequencyDetector frequencyDetector;
        private SpectrumTimeDetector timeDetector;
        private SpectrumWindow window;
        #endregion

        #region Serialize/deserialize
        protected override void Deserialize(Stream input, Version serializedVersion)
        {
            BinaryReader binaryReader = new BinaryReader(input);
            // A version below 1.0 reads nothing and leaves every field at zero or its enum
            // default.
            if(serializedVersion >= SerializeVersion.Version_1_0)
            {
                rawStartFrequencyInHz = binaryReader.ReadInt64();
                rawStopFrequencyInHz = binaryReader.ReadInt64();
                rawResolutionBandwidthInHz = binaryReader.ReadInt64();
                // The enums travel as 32-bit integers and are cast back without a range check, so
                // an unknown number becomes an undefined enum value.
                frequencyDetector = (SpectrumFrequencyDetector)binaryReader.ReadInt32();
                timeDetector = (SpectrumTimeDetector)binaryReader.ReadInt32();
                window = (SpectrumWindow)binaryReader.ReadInt32();
            }
        }
        protected override void Serialize(Stream output)
        {
            BinaryWriter binaryWriter = new BinaryWriter(output);
            binaryWriter.Write(rawStartFrequencyInHz);
            binaryWriter.Write(rawStopFrequencyInHz);
            binaryWriter.Write(rawResolutionBandwidthInHz);
            binaryWriter.Write((int)frequencyDetector);
            binaryWriter.Write((int)timeDetector);
            binaryWriter.Write((int)window);
        }
        /// <summary>
        /// The total is 8 + 8 + 8 + 4 + 4 + 4 = 36 bytes, one term for each Write call in
        /// Serialize.
        /// </summary>
        protected override int SerializeSize
        {
            get { return 
                8 + //startFrequency
                8 + //stopFrequency
                8 + //resolutionBandwidth
                4 + //detectorFrequency
                4 + //timeDetector
                4 //window
            ; }
        }
        #endregion Serialize/deserialize
    }
}
