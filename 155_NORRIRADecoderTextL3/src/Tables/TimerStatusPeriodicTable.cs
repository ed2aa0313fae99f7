using System;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3.Tables
{
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class TimerStatusPeriodicTable
    {
      public static string Lookup( TimerStatusPeriodic key )
      {
          string ret = string.Empty;
          if ( !table.TryGetValue( key, out ret ) )
          {
              if( Enum.IsDefined( typeof( TimerStatusPeriodic ), key ) )
                  ret = Enum.GetName( typeof( TimerStatusPeriodic ), key );
              else
                  ret = "Undefined value";
          }
          return ret;
      }

      static Dictionary< TimerStatusPeriodic, string > table = new Dictionary< TimerStatusPeriodic, string >()
      {
        { TimerStatusPeriodic.tsp100, "tsp100" },
        { TimerStatusPeriodic.tsp200, "tsp200" },
        { TimerStatusPeriodic.tsp300, "tsp300" },
        { TimerStatusPeriodic.tsp400, "tsp400" },
        { TimerStatusPeriodic.tsp500, "tsp500" },
        { TimerStatusPeriodic.tsp750, "tsp750" },
        { TimerStatusPeriodic.tsp1000, "tsp1000" },
        { TimerStatusPeriodic.tsp2000, "tsp2000" }
      };
    }
}
