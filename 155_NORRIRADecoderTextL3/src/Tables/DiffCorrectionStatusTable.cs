using System;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3.Tables
{
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class DiffCorrectionStatusTable
    {
      public static string Lookup( DiffCorrectionStatus key )
      {
          string ret = string.Empty;
          if ( !table.TryGetValue( key, out ret ) )
          {
              if( Enum.IsDefined( typeof( DiffCorrectionStatus ), key ) )
                  ret = Enum.GetName( typeof( DiffCorrectionStatus ), key );
              else
                  ret = "Undefined value";
          }
          return ret;
      }

      static Dictionary< DiffCorrectionStatus, string > table = new Dictionary< DiffCorrectionStatus, string >()
      {
        { DiffCorrectionStatus.udre_1_0, "udre-1-0" },
        { DiffCorrectionStatus.udre_0_75, "udre-0-75" },
        { DiffCorrectionStatus.udre_0_5, "udre-0-5" },
        { DiffCorrectionStatus.udre_0_3, "udre-0-3" },
        { DiffCorrectionStatus.udre_0_2, "udre-0-2" },
        { DiffCorrectionStatus.udre_0_1, "udre-0-1" },
        { DiffCorrectionStatus.noData, "noData" },
        { DiffCorrectionStatus.invalidData, "invalidData" }
      };
    }
}
