using System;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3.Tables
{
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class ThresholdSFN_GPS_TOWTable
    {
      public static string Lookup( ThresholdSFN_GPS_TOW key )
      {
          string ret = string.Empty;
          if ( !table.TryGetValue( key, out ret ) )
          {
              if( Enum.IsDefined( typeof( ThresholdSFN_GPS_TOW ), key ) )
                  ret = Enum.GetName( typeof( ThresholdSFN_GPS_TOW ), key );
              else
                  ret = "Undefined value";
          }
          return ret;
      }

      static Dictionary< ThresholdSFN_GPS_TOW, string > table = new Dictionary< ThresholdSFN_GPS_TOW, string >()
      {
        { ThresholdSFN_GPS_TOW.ms1, "ms1" },
        { ThresholdSFN_GPS_TOW.ms2, "ms2" },
        { ThresholdSFN_GPS_TOW.ms3, "ms3" },
        { ThresholdSFN_GPS_TOW.ms5, "ms5" },
        { ThresholdSFN_GPS_TOW.ms10, "ms10" },
        { ThresholdSFN_GPS_TOW.ms20, "ms20" },
        { ThresholdSFN_GPS_TOW.ms50, "ms50" },
        { ThresholdSFN_GPS_TOW.ms100, "ms100" }
      };
    }
}
