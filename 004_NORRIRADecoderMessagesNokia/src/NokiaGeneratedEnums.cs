using System;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Messages.Nokia
{
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public enum BandWidth : int
    {
        Unknown = 0,
        bw1_4 = 1,
        bw3_0 = 2,
        bw5_0 = 3,
        bw10_0 = 4,
        bw15_0 = 5,
        bw20_0 = 6,
    }

    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public enum CyclicPrefix : int
    {
        Normal = 0,
        Extended = 1,
        // Names that 007's lookup tables list (another version of this enum); no caller gives them a number (guess: past the decoded ones).
        Fixed = 2,
        Automatic = 3,
    }

    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public enum EagchScope : int
    {
        AllHarq = 0,
        PerHarq = 1,
    }

    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public enum EagchSelector : int
    {
        Secondary = 0,
        Primary = 1,
        Reserved = 2,
        NoneCrcsDidNotMatch = 3,
        // The value of a selector not read yet (the HSUPA item's default); the 2-bit field never gives it (a guess).
        Empty = 4,
        // Names that 007's lookup tables list (another version of this enum); no caller gives them a number (guess: past the decoded ones).
        Fast_BCCH_and_Slow_BCCH = 5,
        Fast_BCCH_and_PCCCH = 6,
        Slow_BCCH_and_PCCCH = 7,
        Fast_BCCH_and_Slow_BCCH_and_PCCCH = 8,
    }

    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public enum EdchChannelStatus : int
    {
        TheEdchChannelIsNotConnected = 0,
        TheEdchChannelIsConnected = 1,
        // Names that 007's lookup tables list (another version of this enum); no caller gives them a number (guess: past the decoded ones).
        ChannelToSwitchOff = 2,
        ChannelActive = 3,
    }

    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public enum EdchTti : int
    {
        Tti2ms = 0,
        Tti10ms = 1,
        // Names that 007's lookup tables list (another version of this enum); no caller gives them a number (guess: past the decoded ones).
        ms2 = 2,
        ms10 = 3,
    }
}
