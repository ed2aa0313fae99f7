using System;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3.Tables
{
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class RATTable
    {
      public static string Lookup( RAT key )
      {
          string ret = string.Empty;
          if ( !table.TryGetValue( key, out ret ) )
          {
              if( Enum.IsDefined( typeof( RAT ), key ) )
                  ret = Enum.GetName( typeof( RAT ), key );
              else
                  ret = "Undefined value";
          }
          return ret;
      }

      static Dictionary< RAT, string > table = new Dictionary< RAT, string >()
      {
        { RAT.utra_FDD, "utra-FDD" },
        { RAT.utra_TDD, "utra-TDD" },
        { RAT.gsm, "gsm" },
        { RAT.cdma2000, "cdma2000" }
      };
    }
}
