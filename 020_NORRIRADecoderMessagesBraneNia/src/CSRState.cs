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
    public enum CSRState
    {
        Null = 0,
        Deactivated = 1,
        Idle = 2,
        Dedicated = 3,
        WaitForChannelActivation = 4,
        WaitForConnection = 5,
        WaitForReleaseFromGanc = 6
    }
}
