using System;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3.Tables
{
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class TransmissionTimeIntervalTable
    {
      public static string Lookup( TransmissionTimeInterval key )
      {
          string ret = string.Empty;
          if ( !table.TryGetValue( key, out ret ) )
          {
              if( Enum.IsDefined( typeof( TransmissionTimeInterval ), key ) )
                  ret = Enum.GetName( typeof( TransmissionTimeInterval ), key );
              else
                  ret = "Undefined value";
          }
          return ret;
      }

      static Dictionary< TransmissionTimeInterval, string > table = new Dictionary< TransmissionTimeInterval, string >()
      {
        { TransmissionTimeInterval.tti10, "tti10" },
        { TransmissionTimeInterval.tti20, "tti20" },
        { TransmissionTimeInterval.tti40, "tti40" },
        { TransmissionTimeInterval.tti80, "tti80" }
      };
    }
}
