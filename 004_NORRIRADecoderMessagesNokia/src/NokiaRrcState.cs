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
    }
}
