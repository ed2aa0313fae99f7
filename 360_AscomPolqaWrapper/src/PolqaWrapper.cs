using AudioUtils;
using System;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;

namespace Ascom.PolqaWrapper
{
    /// <summary>
    /// P/Invoke entry points of the native library. SyncPolqa uses them in the order init, run, get
    /// results pointer, free, with one handle per evaluation.
    /// </summary>
    public class PolqaAccess
    {
        /// <summary>
        /// The license path is marshalled as an ANSI string, so path characters outside the system
        /// code page may not reach the library unchanged.
        /// </summary>
        [DllImport("PolqaDLL.dll")]
        public static extern ePolqaRetVal PolqaLibInit(ref IntPtr PolqaHandle, [MarshalAs(UnmanagedType.LPStr), In] string LicenseFilename, ePolqaListeningCondition ulMode);
        /// <summary>
        /// The sample arrays are marked [In]: they go to the library for the call only and nothing
        /// is copied back. The two sample rates are passed separately, so the files need not share
        /// a rate.
        /// </summary>
        [DllImport("PolqaDLL.dll")]
        public static extern ePolqaRetVal PolqaLibRun(IntPtr PolqaHandle, Int32 mRefSamples, [In] float[] RefData, UInt32 ulRefSampleRate, Int32 mDegSamples, [In] float[] DegData, UInt32 ulDegSampleRate);
        [DllImport("PolqaDLL.dll")]
        public static extern IntPtr PolqaLibGetResultsPointer(IntPtr PolqaHandle);
        /// <summary>
        /// The handle is passed by ref, so the library can update the caller's variable when it
        /// frees the handle.
        /// </summary>
        [DllImport("PolqaDLL.dll")]
        public static extern ePolqaRetVal PolqaLibFree(ref IntPtr PolqaHandle);
    }

    /// <summary>
    /// Mode in which POLQA evaluates the signals.
    /// </summary>
    public enum ePolqaListeningCondition : uint
    {
        /// <summary>
        /// Standard mode for narrow-band telephone services.
        /// Do not use this mode if your signals have been IRS filtered
        /// (REC. ITU-T P.830 Annex D.3, or ETSI EG 201 377-2).
        /// </summary>
        POLQA_LC_STANDARD_IRS = 514,	// = 0x202

        /// <summary>
        /// Use this mode in case of wideband super-wideband telephony and comparable audio applications.
        /// </summary>
        POLQA_LC_SWIDE_H = 515  //= 0x203
    };

    /// <summary>
    /// Return values of the POLQA DLL functions.
    /// </summary>
    public enum ePolqaRetVal
    {
        /// <summary>
        /// Operation succeeded.
        /// </summary>
        PolqaOk,
        /// <summary>
        /// Memory could not be allocated.
        /// </summary>
        PolqaMemoryAllocationFailed,
        /// <summary>
        /// Too few resources are available, or daily registration is exhausted.
        /// </summary>
        PolqaRegistrationFailed,
        /// <summary>
        /// The license could not be loaded, no valid PolqaAccess-file was found or PolqaHandle is not initialized..
        /// </summary>
        PolqaInitialisationFailed,
        /// <summary>
        /// Should never happen.
        /// </summary>
        PolqaCalculationFailed,
        /// <summary>
        /// The license is only valid until the creation-date of the license file.
        /// </summary>
        PolqaCreateLicenseInfoFailed,
        /// <summary>
        /// One of the input signals is too long.
        /// </summary>
        PolqaInputSignalsTooLong,
        /// <summary>
        /// Sample rate of the signal is not supported.
        /// </summary>
        PolqaSampleRateNotSupported,
        /// <summary>
        /// Wrong PolqaHandle.
        /// </summary>
        PolqaWrongHandle,
        /// <summary>
        /// File could not be opened.
        /// </summary>
        PolqaFileOpenFailed,
        /// <summary>
        /// POLQA failed with an unknown error code.
        /// </summary>
        PolqaLastError
    }

    /// <summary>
    /// Runs one evaluation per call. Each call creates and frees its own handle, so no handle is
    /// shared between calls.
    /// </summary>
    public static class SyncPolqa
    {
        /// <summary>
        /// Returns the library status. result is non-null only when both init and run return
        /// PolqaOk.
        /// </summary>
        public static ePolqaRetVal EvalPolqa(
            WaveFile refWavFile,
            WaveFile degWavFile,
            ePolqaListeningCondition mode,
            out PolqaResult result)
        {
            result = null;
            // If PolqaDLL.dll is not found beside this assembly, nothing is called and this value
            // is returned with result still null.
            ePolqaRetVal retVal = ePolqaRetVal.PolqaInitialisationFailed;

            // The DLL check and the license file path both use this directory, with backslash
            // separators.
            string Path = System.IO.Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);

            if (File.Exists(Path + @"\PolqaDLL.dll"))
            {
                IntPtr pHandle = IntPtr.Zero;

                try
                {
                    // Timing starts before license init, so EvalTime covers init, run and result
                    // copying, but not the free in the finally block.
                    DateTime start = System.DateTime.Now;

                    retVal = PolqaAccess.PolqaLibInit(ref pHandle,
                        Path + @"\PolqaLicenseFile.txt", mode);

                    if (retVal == ePolqaRetVal.PolqaOk) // Initialisation successful
                    {
                        retVal = PolqaAccess.PolqaLibRun(pHandle,
                            refWavFile.Data.NumSamples,
                            refWavFile.Data.FloatArray,
                            refWavFile.Format.SamplesPerSec,
                            degWavFile.Data.NumSamples,
                            degWavFile.Data.FloatArray,
                            degWavFile.Format.SamplesPerSec
                        );

                        if (retVal == ePolqaRetVal.PolqaOk)
                        {
                            // Results can only be obtained after successful calculation
                            IntPtr pResult = PolqaAccess.PolqaLibGetResultsPointer(pHandle);

                            // The native block is copied field by field in declaration order, so
                            // the field order and types of POLQA_DLL_RESULT_DATA must match the
                            // native layout. Inserting, removing or reordering a field shifts
                            // every value after it.
                            POLQA_DLL_RESULT_DATA resultData = (POLQA_DLL_RESULT_DATA)
                                Marshal.PtrToStructure(pResult, typeof(POLQA_DLL_RESULT_DATA));

                            DateTime end = System.DateTime.Now;

                            // Only scalar fields are copied into PolqaResult before the handle is
                            // freed. The IntPtr buffer fields of resultData are never read here.
                            result = new PolqaResult(resultData);
                            // EvalTime is set here because the native result carries no timing.
                            result.EvalTime = end - start;
                        }
                    }
                }
                finally
                {
                    // Runs on every path once the DLL file exists, even when init failed and
                    // pHandle may still be IntPtr.Zero. It runs after the result has been copied.
                    PolqaAccess.PolqaLibFree(ref pHandle);
                }
            }

            // On a failed run this holds the run status. On a failed init it holds the init
            // status.
            return retVal;
        }
    }

    /// <summary>
    /// Managed copy of the headline values of one evaluation. It holds no native pointers, so it
    /// stays usable after the handle is freed.
    /// </summary>
    public class PolqaResult
    {
        private float m_polqaScore = 0;
        private float m_attenuation = 0;
        private float m_delay = 0;
        private System.TimeSpan m_evalTime = new System.TimeSpan(0);

        /// <summary>
        /// Leaves every value at zero, including EvalTime.
        /// </summary>
        public PolqaResult()
        {
        }

        /// <summary>
        /// Score comes from mfMOSLQO, attenuation from mfAttenuation and delay from mfAvgDelay. The
        /// value ranges and units are those reported by the library.
        /// </summary>
        internal PolqaResult(POLQA_DLL_RESULT_DATA results)
        {
            this.PolqaScore = results.mfMOSLQO;
            this.Attenuation = results.mfAttenuation;
            this.Delay = results.mfAvgDelay;
        }

        public float PolqaScore 
        { 
            get { return m_polqaScore;} 
            set { m_polqaScore = value; }
        }
        public float Attenuation 
        { 
            get { return m_attenuation;} 
            set { m_attenuation = value; }
        }
        public float Delay 
        { 
            get { return m_delay; } 
            set { m_delay = value; }
        }
        public TimeSpan EvalTime 
        { 
            get { return m_evalTime; } 
            set { m_evalTime = value; }
        }

        /// <summary>
        /// Uses the current culture, so the decimal separator can differ between machines. Example:
        /// score 3.5, attenuation 2, delay 0.25 and 1234.6 ms give "PolqaScore: 3.500, Att [dB]:
        /// 2.000, Delay [ms]: 0.250, EvalTime [ms]: 1235".
        /// </summary>
        public override string ToString()
        {
            return string.Format("PolqaScore: {0:F3}, Att [dB]: {1:F3}, Delay [ms]: {2:F3}, EvalTime [ms]: {3:F0}",
                m_polqaScore, m_attenuation, m_delay, m_evalTime.TotalMilliseconds);
        }
    }

    // POLQA Evaluation Results
    public struct POLQA_DLL_RESULT_DATA
    {
        /// <summary>
        /// version of the DLL.
        /// </summary>
        public float mfVersion;
        /// <summary>
        /// The P.863 version of the DLL.
        /// </summary>
        public float mfP863Version;
        /// <summary>
        /// The listening condition mode of the dll. It contains the bit combination of multiple modes.
        /// </summary>
        public UInt32 mulMode;
        /// <summary>
        /// The sample rate the signalDLL operated at (if sample rate was higher than 16 kHz signalsDLL were downsampled beforehand).
        /// </summary>
        public UInt32 mulSampleRate;

        // ###### POLQA metrices ######
        /// <summary>
        /// POLQA Mean Opinion Score. Banded to the range of 1.02 – 4.75 .NOTE – Value below 1.2 should be interpreted as 1.2.
        /// </summary>
        public float mfMOSLQO;
        /// <summary>
        /// Minimum delay.
        /// ATTENTION: Violation-Values are not banded to Value-Boundaries declared in mfMinDelay (e.g. Min-Boundarie -20sec)
        /// </summary>
        public float mfMinDelay;
        /// <summary>
        /// Maximum delay.
        /// ATTENTION: Violation-Values are not banded to Value-Boundaries declared in mfMaxDelay (e.g. Max-Boundarie 60sec)
        /// </summary>
        public float mfMaxDelay;
        /// <summary>
        /// Average Delay (in seconds).
        /// </summary>
        public float mfAvgDelay;

        /// <summary>
        /// POLQA R-Value (E-Model equation) (NARROWBAND ONLY).
        /// </summary>
        public float mfEModelRValue;

        /// <summary>
        /// Pitch reference (in Hz).
        /// </summary>
        public float mfPitchReference;
        /// <summary>
        /// Pitch degraded (in Hz).
        /// </summary>
        public float mfPitchDegraded;

        /// <summary>
        /// Estimated sample rate (WB enhancement) (in kHz).
        /// </summary>
        public float mfEstimatedSampleRate;
        /// <summary>
        /// Is Resampling applied.
        /// </summary>
        public Int32 miResamplingApplied;

        /// <summary>
        /// Levelabgleich A-weighted.
        /// </summary>
        public float mfLevelReference;
        /// <summary>
        /// Levelabgleich A-weighted.
        /// </summary>
        public float mfLevelDegraded;
        /// <summary>
        /// Active speech level dB (A-weighted) ASL according to ITU P.56 – Method A.
        /// </summary>
        public float mfP65ActiveSpeechLevelRefdB;
        /// <summary>
        /// Active speech level dB (A-weighted) ASL according to ITU P.56 – Method A.
        /// </summary>
        public float mfP65ActiveSpeechLevelDegdB;
        /// <summary>
        /// Pause level dB (A-weighted) according to ITU P.56 – Method A.
        /// </summary>
        public float mfP56PauseLevelRefdB;
        /// <summary>
        /// Pause level dB (A-weighted) according to ITU P.56 – Method A.
        /// </summary>
        public float mfP56PauseLevelDegdB;
        /// <summary>
        /// Average Attenuation (Filterimpact reference to degraded) (in dB).
        /// </summary>
        public float mfAttenuation;

        // ###### SWB metrices ######

        /// <summary>
        /// SNRl,ns from P.501.
        /// IGNORE FOR CLASSICAL TELEPHONY ANALYSIS – DISPLAYED ONLY IN IRS MODES
        /// </summary>
        public float mfSnrReference;
        /// <summary>
        /// SNRl,ns from P.501.
        /// IGNORE FOR CLASSICAL TELEPHONY ANALYSIS – DISPLAYED ONLY IN IRS MODES
        /// </summary>
        public float mfSnrDegraded;
        /// <summary>
        /// ActiveSpeechRatio of Reference.
        /// IGNORE FOR CLASSICAL TELEPHONY ANALYSIS – DISPLAYED ONLY IN IRS MODES
        /// </summary>
        public float mfActiveSpeechRatioRef;
        /// <summary>
        /// ActiveSpeechRatio of Degraded.
        /// IGNORE FOR CLASSICAL TELEPHONY ANALYSIS – DISPLAYED ONLY IN IRS MODES
        /// </summary>
        public float mfActiveSpeechRatioDeg;

        // ###### Instant Values ######
        /// <summary>
        /// Number of delays per frame (Buffer-Length of mpfDelayVsTimeBuffer Array).
        /// </summary>
        public UInt32 mulElementsInDelayBuffer;
        /// <summary>
        /// Detected delay at certain time (sampled once per frame).
        /// (DELAY VALUES ARE IN SAMPLES)
        /// </summary>
        public IntPtr mpfDelayVsTimeBuffer;

        /// <summary>
        /// Number of time elements per reference aligned signal frame. (Buffer-Length of mpfRefAlignedTimeBuffer Array).
        /// </summary>
        public UInt32 mulElementsInRefAlignedTimeBuffer;
        /// <summary>
        /// Aligned Reference signal frames.
        /// </summary>
        public IntPtr mpfRefAlignedTimeBuffer;

        /// <summary>
        /// Number of time elements per degraded signal frame (Buffer-Length of mpfRefAlignedTimeBuffer Array).
        /// </summary>
        public UInt32 mulElementsInDegAlignedTimeBuffer;
        /// <summary>
        /// Aligned Degraded signal frames.
        /// </summary>
        public IntPtr mpfDegAlignedTimeBuffer;

        /// <summary>
        /// Number of instantaneous per frame measurement values.
        /// </summary>
        public UInt32 mulMOSPerFrameBufferSize;
        /// <summary>
        /// Per frame instantaneous MOS values.
        /// </summary>
        public IntPtr mfpMOSPerFrame;

        /// <summary>
        /// Size (Nr. of samples) of a STFT frame.
        /// </summary>
        public UInt32 mulFrameSize;

        /// <summary>
        /// Number of STFT frames, that the spectra hold.
        /// </summary>
        public UInt32 mulNrFramesInSpectrogram;

        /// <summary>
        /// is=mulFrameSize/2+1 (FFT size) Number of lines of a spectrum (buffer size of each frame of the spectrogram)
        /// </summary>
        public UInt32 mulNrLinesInSpectra;

        /// <summary>
        /// Pointer array (each entry is a pointer to one frequency spectrum per STFT frame) real component of the reference spectrogram.
        /// Length of Buffer = mulNrFramesInSpectrogram, Size of each Frame = mulNrLinesInSpectra.
        /// Effective second dimension: mulNrLinesInSpectra.
        /// </summary>
        public IntPtr mppfSpectrumRef;
        /// <summary>
        /// Pointer array (each entry is a pointer to one frequency spectrum per STFT frame) real component of the degraded spectrogram.
        /// Length of Buffer = mulNrFramesInSpectrogram, Size of each Frame = mulNrLinesInSpectra.
        /// Effective second dimension: mulNrLinesInSpectra.
        /// </summary>
        public IntPtr mppfSpectrumDeg;

        /// <summary>
        /// Number of Barkbands per frame (Second dimension should be set to the value mulNrBarkBands).
        /// </summary>
        public UInt32 mulNrBarkBands;

        /// <summary>
        /// mppfLoudnessDensityRef is a pointer array (Pointer array over sTFT frames). Each entry is a Pointer to Block of Barkbands of the Reference.
        /// Length of Buffer = mulNrFramesInSpectrogram. Size of each Frame = mulNrBarkBands.
        /// Effective second dimension: mulNrLinesInSpectra.
        /// </summary>
        public IntPtr mppfLoudnessDensityRef;
        /// <summary>
        /// mppfLoudnessDensityDeg is a pointer array (Pointer array over sTFT frames). Each entry is a Pointer to Block of Barkbands of the Degraded Signal.
        /// Length of Buffer = mulNrFramesInSpectrogram. Size of each Frame = mulNrBarkBands.
        /// Effective second dimension: mulNrLinesInSpectra.
        /// </summary>
        public IntPtr mppfLoudnessDensityDeg;

        /// <summary>
        /// NoiseLoudnessGraph.
        /// </summary>
        public IntPtr mppfNoiseLoudnessGraph;
        /// <summary>
        /// Time interval in seconds between spectra etc.
        /// </summary>
        public Double dDeltaTime;
    }
}
