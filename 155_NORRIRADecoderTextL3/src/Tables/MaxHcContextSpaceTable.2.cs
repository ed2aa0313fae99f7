using System;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3.Tables
{
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class MaxHcContextSpaceTable
    {
      public static string Lookup( MaxHcContextSpace key )
      {
          string ret = string.Empty;
          if ( !table.TryGetValue( key, out ret ) )
          {
              if( Enum.IsDefined( typeof( MaxHcContextSpace ), key ) )
                  ret = Enum.GetName( typeof( MaxHcContextSpace ), key );
              else
                  ret = "Undefined value";
          }
          return ret;
      }

      static Dictionary< MaxHcContextSpace, string > table = new Dictionary< MaxHcContextSpace, string >()
      {
        { MaxHcContextSpace.dummy, "dummy" },
        { MaxHcContextSpace.by1024, "by1024" },
        { MaxHcContextSpace.by2048, "by2048" },
        { MaxHcContextSpace.by4096, "by4096" },
        { MaxHcContextSpace.by8192, "by8192" }
      };
    }
}
