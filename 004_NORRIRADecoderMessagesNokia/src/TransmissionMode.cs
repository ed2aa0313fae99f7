using System;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Messages.Nokia
{
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public enum TransmissionMode
    {
        /// <summary>
        /// Unknown transmission mode
        /// </summary>
        Unknown = 0,
        Mode1 = 1,
        Mode2 = 2,
        Mode3 = 3,
        Mode4 = 4,
        Mode5 = 5,
        Mode6 = 6,
        Mode7 = 7,
        // Names that 007's lookup tables list (another version of this enum); no caller gives them a number (guess: past the decoded ones).
        NoDiversity = 8,
        DiversityDataDualStreamClosedLoop = 9,
        DiversityDataSingleStreamClosedLoop = 10,
        DiversityDataSingleStreamOpenLoop = 11,
        DiversityVoiceDualStreamClosedLoop = 12,
        DiversityVoiceSingleStreamClosedLoop = 13,
        DiversityVoiceSingleStreamOpenLoop = 14,
        UnknownTransmissionMode = 15,
    }
}
