using NORRIRA.MosCalculator.Common.AlgorithmSpecific.Polqa;

namespace NORRIRA.MosCalculator.Common.AlgorithmSpecific.Polqa
{
    /// <summary>
    /// Class defines the event arguments returned by PolqaMosCalculator when it had finished its job.
    /// </summary>
    public class PolqaCompletedEventArgs : CalculationCompletedEventArgs
    {
        #region Members ////////////////////
        /// <summary>
        /// Length in ms of one volume sample, exposed as VolumeSampleLength. At 20 ms, entry 50 of
        /// a volume array starts 1000 ms in, if each entry covers one sample period.
        /// </summary>
        private const float VolumeSampleLen = 20f; // in (ms)
        #endregion /////////////////////////

        /// <summary>
        /// Initializes a new instance of the PolqaCompletedEventArgs class.
        /// </summary>
        public PolqaCompletedEventArgs()
        {
            // Filename is the only reference property given a non-null default. ResultStruct,
            // CalculationError and both volume arrays stay null until set.
            Filename = string.Empty;
            // A wideband calculation has to overwrite this, or its result is reported as
            // narrowband.
            Algorithm = MosAlgorithm.PolqaNarrowband; // Just to have a default setting
            Delay = 0;
            // This starts at 0, not null, so null for "no second-channel block" has to be assigned
            // explicitly.
            SpeechPathDelay = 0;
            Volume = 0;
            NumberOfVolumeSamples = 0;
        }

        #region Properties

        /// <summary>
        /// Struct to hold all the result data
        /// </summary>
        public PolqaResultStructure ResultStruct { get; set; }

        /// <summary>
        /// Time in ms between Ref and Deg recording start
        /// </summary>
        public int Delay { get; set; }

        /// <summary>
        /// Time in ms between Left and Right recordings start. NULL if no 2. ch block.
        /// </summary>
        public double? SpeechPathDelay { get; set; }

        /// <summary>
        /// Volume in dB of the Ref(reference) RAW file.
        /// </summary>
        public double Volume { get; set; }

        /// <summary>
        /// Filename is used to distinguish the calculation result per file
        /// </summary>
        public string Filename { get; set; }

        /// <summary>
        /// In case of calculation failed it will be 'not NULL'
        /// </summary>
        public CalculationError CalculationError { get; set; }

        /// <summary>
        /// The returned result of the Polqa calculation (and also the return value of the Polqa algorithm)
        /// </summary>
        public PolqaReturnValue PolqaResult { get; set; }

        /// <summary>
        /// The instant where the reference file begins in the recording file (in seconds).
        /// </summary>
        public float StartOfRefInRec { get; set; }

        /// <summary>
        /// The instant where the reference file ends in the recording file (in seconds).
        /// </summary>
        public float EndOfRefInRec { get; set; }

        /// <summary>
        /// Reference and recording signal volume sampling period: Fs / VOLUME_MEASUREMENT_FILTER_LENGTH
        /// </summary>
        public ushort NumberOfVolumeSamples
        {
            get { return _numberOfVolumeSamples; }
            set
            {
                _numberOfVolumeSamples = value;
            }
        }

        private ushort _numberOfVolumeSamples;
        #endregion //////////////////

        #region Getter/Setter //////////////////
        /// <summary>
        /// Returns the stored array itself, not a copy, so changes made by the caller show up here.
        /// It is null until SetReferenceVolumes is called.
        /// </summary>
        public ushort[] GetReferenceVolumes()
        {
            return this.referenceVolumes;
        }

        /// <summary>
        /// Keeps the caller's array reference, so later changes to that array are visible through
        /// GetReferenceVolumes.
        /// </summary>
        public void SetReferenceVolumes(ushort[] refVolumes)
        {
            referenceVolumes = refVolumes;
        }

        public ushort[] GetRecordingVolumes()
        {
            return this.recordingVolumes;
        }
        public void SetRecordingVolumes(ushort[] recVolumes)
        {
            recordingVolumes = recVolumes;
        }

        public static float VolumeSampleLength
        {
            get { return VolumeSampleLen; }
        }
        #endregion /////////////////////

        #region Members ///////////////
        private ushort[] referenceVolumes;
        private ushort[] recordingVolumes;
        #endregion ///////////////////
    }
}
