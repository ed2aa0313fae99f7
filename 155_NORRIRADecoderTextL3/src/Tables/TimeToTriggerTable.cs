using System;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3.Tables
{
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class TimeToTriggerTable
    {
      public static string Lookup( TimeToTrigger key )
      {
          string ret = string.Empty;
          if ( !table.TryGetValue( key, out ret ) )
          {
              if( Enum.IsDefined( typeof( TimeToTrigger ), key ) )
                  ret = Enum.GetName( typeof( TimeToTrigger ), key );
              else
                  ret = "Undefined value";
          }
          return ret;
      }

      static Dictionary< TimeToTrigger, string > table = new Dictionary< TimeToTrigger, string >()
      {
        { TimeToTrigger.ttt0, "ttt0" },
        { TimeToTrigger.ttt10, "ttt10" },
        { TimeToTrigger.ttt20, "ttt20" },
        { TimeToTrigger.ttt40, "ttt40" },
        { TimeToTrigger.ttt60, "ttt60" },
        { TimeToTrigger.ttt80, "ttt80" },
        { TimeToTrigger.ttt100, "ttt100" },
        { TimeToTrigger.ttt120, "ttt120" },
        { TimeToTrigger.ttt160, "ttt160" },
        { TimeToTrigger.ttt200, "ttt200" },
        { TimeToTrigger.ttt240, "ttt240" },
        { TimeToTrigger.tt320, "tt320" },
        { TimeToTrigger.ttt640, "ttt640" },
        { TimeToTrigger.ttt1280, "ttt1280" },
        { TimeToTrigger.ttt2560, "ttt2560" },
        { TimeToTrigger.ttt5000, "ttt5000" }
      };
    }
}
