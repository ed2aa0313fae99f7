/*
 * Holds the results of one POLQA calculation as a flat value that can be passed to and from native
 * code: scalar scores, delays, levels and ratios, plus IntPtr addresses of buffers that the struct
 * only points to. C# structs default to sequential layout, so the fields map to memory in
 * declaration order, and adding, removing, reordering or retyping a field shifts every later
 * offset.
 */
using System;

namespace NORRIRA.MosCalculator.Common.AlgorithmSpecific.Polqa
{
    // To be able to transport the structure,
    // it must have pure members declared as struct
    // or pointer declared as long/IntPtr
    public struct PolqaResultStructure
    {
        public float mfVersion;
        public float mfP863Version;
        public UInt32 mulMode;
        public UInt32 mulSampleRate;
        public float mfMOSLQO;
        public float mfMinDelay;
        public float mfMaxDelay;
        public float mfAvgDelay;
        public float mfEModelRValue;
        public float mfPitchReference;
        public float mfPitchDegraded;
        public float mfEstimatedSampleRate;
        public int miResamplingApplied;
        public float mfLevelReference;
        public float mfLevelDegraded;
        public float mfP65ActiveSpeechLevelRefdB;
        public float mfP65ActiveSpeechLevelDegdB;
        public float mfP56PauseLevelRefdB;
        public float mfP56PauseLevelDegdB;
        public float mfAttenuation;
        public float mfSnrReference;
        public float mfSnrDegraded;
        public float mfActiveSpeechRatioRef;
        public float mfActiveSpeechRatioDeg;
        public UInt32 mulElementsInVADVectors;
        /// <summary>
        /// Only addresses are stored here; reading the data behind these and the later pointers
        /// needs an explicit copy, such as Marshal.Copy.
        /// </summary>
        public IntPtr mpiVADSpeechStartRef;
        public IntPtr mpiVADSpeechStartDeg;
        public IntPtr mpiVADSpeechLengthRef;
        public IntPtr mpiVADSpeechLengthDeg;
        public UInt32 mulElementsInDelayBuffer;
        public IntPtr mpfDelayVsTimeBuffer;
        public UInt32 mulElementsInRefAlignedTimeBuffer;
        public IntPtr mpfRefAlignedTimeBuffer;
        public UInt32 mulElementsInDegAlignedTimeBuffer;
        public IntPtr mpfDegAlignedTimeBuffer;
        public UInt32 mulMOSPerFrameBufferSize;
        public IntPtr mfpMOSPerFrame;
        public UInt32 mulFrameSize;
        public UInt32 mulNrFramesInSpectrogram;
        public UInt32 mulNrLinesInSpectra;
        /// <summary>
        /// IntPtr is 4 bytes in a 32-bit process and 8 in a 64-bit one, so the offsets of the
        /// pointer fields, and the padding after each UInt32, depend on the process bitness.
        /// </summary>
        public IntPtr mppfSpectrumRef;
        public IntPtr mppfSpectrumDeg;
        public UInt32 mulNrBarkBands;
        public IntPtr mppfLoudnessDensityRef;
        public IntPtr mppfLoudnessDensityDeg;
        public IntPtr mppfNoiseLoudnessGraph;
        public Double dDeltaTime;
    }
}
