using System;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Messages.Nokia
{
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public enum NokiaRrcState
    {
        OutOfZone                  = 0x00,
        IdlePch                    = 0x01,
        IdleFach                   = 0x02,
        CellDch                    = 0x03,
        CellFach                   = 0x04,
        CellPch                    = 0x05,
        UraPch                     = 0x06,
        // Names that 249 RefinementNokia uses (aliases of the member they name, else new numbers; guesses).
        Invalid = 7,
        Paging = 8,
        Idle = 9,
        Dch = CellDch,
        Fach = CellFach,
        None = 10,
        Idle1 = 11,
        Idle2 = 12,
        Unknown = 13,
    }
}
