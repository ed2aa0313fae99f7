using System;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3.Tables
{
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class MaxHcContextSpace_r5_extTable
    {
      public static string Lookup( MaxHcContextSpace_r5_ext key )
      {
          string ret = string.Empty;
          if ( !table.TryGetValue( key, out ret ) )
          {
              if( Enum.IsDefined( typeof( MaxHcContextSpace_r5_ext ), key ) )
                  ret = Enum.GetName( typeof( MaxHcContextSpace_r5_ext ), key );
              else
                  ret = "Undefined value";
          }
          return ret;
      }

      static Dictionary< MaxHcContextSpace_r5_ext, string > table = new Dictionary< MaxHcContextSpace_r5_ext, string >()
      {
        { MaxHcContextSpace_r5_ext.by16384, "by16384" },
        { MaxHcContextSpace_r5_ext.by32768, "by32768" },
        { MaxHcContextSpace_r5_ext.by65536, "by65536" },
        { MaxHcContextSpace_r5_ext.by131072, "by131072" }
      };
    }
}
