using System;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3.Tables
{
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class MeasurementQuantityGSMTable
    {
      public static string Lookup( MeasurementQuantityGSM key )
      {
          string ret = string.Empty;
          if ( !table.TryGetValue( key, out ret ) )
          {
              if( Enum.IsDefined( typeof( MeasurementQuantityGSM ), key ) )
                  ret = Enum.GetName( typeof( MeasurementQuantityGSM ), key );
              else
                  ret = "Undefined value";
          }
          return ret;
      }

      static Dictionary< MeasurementQuantityGSM, string > table = new Dictionary< MeasurementQuantityGSM, string >()
      {
        { MeasurementQuantityGSM.gsm_CarrierRSSI, "gsm-CarrierRSSI" },
        { MeasurementQuantityGSM.dummy, "dummy" }
      };
    }
}
