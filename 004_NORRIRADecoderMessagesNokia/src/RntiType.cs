using System;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Messages.Nokia
{
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public enum RntiType
    {
        Crnti                             = 0,
        SiRnti                            = 1,
        Prnti                             = 2,
        RaRnti                            = 3,
        TpcPucchRnti                      = 4,
        TpcPuschRnti                      = 5,
        TempCrnti                         = 6,
    }
}
