using System;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3.Tables
{
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class ChipRateCapabilityTable
    {
      public static string Lookup( ChipRateCapability key )
      {
          string ret = string.Empty;
          if ( !table.TryGetValue( key, out ret ) )
          {
              if( Enum.IsDefined( typeof( ChipRateCapability ), key ) )
                  ret = Enum.GetName( typeof( ChipRateCapability ), key );
              else
                  ret = "Undefined value";
          }
          return ret;
      }

      static Dictionary< ChipRateCapability, string > table = new Dictionary< ChipRateCapability, string >()
      {
        { ChipRateCapability.mcps3_84, "mcps3-84" },
        { ChipRateCapability.mcps1_28, "mcps1-28" }
      };
    }
}
