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
    public enum LteLasMacState
    {
        Inactive = 0,
        Rach = 1,
        Connected = 2
    }

    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public enum LteLoopbackMode
    {
        LoopbackOff = 0,
        ModeA = 1,
        ModeB = 2,
        ModeC = 3
    }
}
