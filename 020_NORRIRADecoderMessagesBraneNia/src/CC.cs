using System;
using System.Text;
using System.Workflow.ComponentModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Messages.BraneNia
{
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public enum CCTypeOfNumber
    {
        Unknown = 0,
        International = 1,
        National = 2,
        NetworkSpecific = 3,
        DedicatedPadAccess = 4,
        Alphanumeric = 5,
        Abbreviated = 6
    }

    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public enum CCCallType
    {
        VoiceMO = 0,
        VoiceMT = 1,
        VideoMO = 2,
        VideoMT = 3,
        // Named by 191's table of this enumeration from another version (numbers not known; guess: after the last).
        MO = 4,
        MT = 5,
        EMERGENCY = 6,
        SERVICE_CALLBACK = 7,
    }
}
