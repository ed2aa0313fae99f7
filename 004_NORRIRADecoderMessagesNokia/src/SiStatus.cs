using System;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Messages.Nokia
{
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public enum SiStatus
    {
        SiIsNotIncluded           = 0,
        TriggeredSiIsIncluded     = 1,
        NonTriggeredSiIsIncluded  = 2,
        // Names that 007's lookup tables list (another version of this enum); no caller gives them a number (guess: past the decoded ones).
        SI_DEFAULT = 3,
        SI_INVALID = 4,
        SI_VALID = 5,
    }
}
