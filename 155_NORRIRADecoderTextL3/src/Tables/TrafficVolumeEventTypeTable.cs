using System;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3.Tables
{
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class TrafficVolumeEventTypeTable
    {
      public static string Lookup( TrafficVolumeEventType key )
      {
          string ret = string.Empty;
          if ( !table.TryGetValue( key, out ret ) )
          {
              if( Enum.IsDefined( typeof( TrafficVolumeEventType ), key ) )
                  ret = Enum.GetName( typeof( TrafficVolumeEventType ), key );
              else
                  ret = "Undefined value";
          }
          return ret;
      }

      static Dictionary< TrafficVolumeEventType, string > table = new Dictionary< TrafficVolumeEventType, string >()
      {
        { TrafficVolumeEventType.e4a, "e4a" },
        { TrafficVolumeEventType.e4b, "e4b" }
      };
    }
}
