using System;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3.Tables
{
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class PeriodicalOrEventTriggerTable
    {
      public static string Lookup( PeriodicalOrEventTrigger key )
      {
          string ret = string.Empty;
          if ( !table.TryGetValue( key, out ret ) )
          {
              if( Enum.IsDefined( typeof( PeriodicalOrEventTrigger ), key ) )
                  ret = Enum.GetName( typeof( PeriodicalOrEventTrigger ), key );
              else
                  ret = "Undefined value";
          }
          return ret;
      }

      static Dictionary< PeriodicalOrEventTrigger, string > table = new Dictionary< PeriodicalOrEventTrigger, string >()
      {
        { PeriodicalOrEventTrigger.periodical, "periodical" },
        { PeriodicalOrEventTrigger.eventTrigger, "eventTrigger" }
      };
    }
}
