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
    }

    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public enum EdchChannelStatus : int
    {
        TheEdchChannelIsNotConnected = 0,
        TheEdchChannelIsConnected = 1,
    }

    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public enum EdchTti : int
    {
        Tti2ms = 0,
        Tti10ms = 1,
    }
}
