using System;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3.Tables
{
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class TimerPollPeriodicTable
    {
      public static string Lookup( TimerPollPeriodic key )
      {
          string ret = string.Empty;
          if ( !table.TryGetValue( key, out ret ) )
          {
              if( Enum.IsDefined( typeof( TimerPollPeriodic ), key ) )
                  ret = Enum.GetName( typeof( TimerPollPeriodic ), key );
              else
                  ret = "Undefined value";
          }
          return ret;
      }

      static Dictionary< TimerPollPeriodic, string > table = new Dictionary< TimerPollPeriodic, string >()
      {
        { TimerPollPeriodic.tper100, "tper100" },
        { TimerPollPeriodic.tper200, "tper200" },
        { TimerPollPeriodic.tper300, "tper300" },
        { TimerPollPeriodic.tper400, "tper400" },
        { TimerPollPeriodic.tper500, "tper500" },
        { TimerPollPeriodic.tper750, "tper750" },
        { TimerPollPeriodic.tper1000, "tper1000" },
        { TimerPollPeriodic.tper2000, "tper2000" }
      };
    }
}
