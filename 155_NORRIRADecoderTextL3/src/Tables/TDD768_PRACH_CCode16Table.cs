using System;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3.Tables
{
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class TDD768_PRACH_CCode16Table
    {
      public static string Lookup( TDD768_PRACH_CCode16 key )
      {
          string ret = string.Empty;
          if ( !table.TryGetValue( key, out ret ) )
          {
              if( Enum.IsDefined( typeof( TDD768_PRACH_CCode16 ), key ) )
                  ret = Enum.GetName( typeof( TDD768_PRACH_CCode16 ), key );
              else
                  ret = "Undefined value";
          }
          return ret;
      }

      static Dictionary< TDD768_PRACH_CCode16, string > table = new Dictionary< TDD768_PRACH_CCode16, string >()
      {
        { TDD768_PRACH_CCode16.cc16_1, "cc16-1" },
        { TDD768_PRACH_CCode16.cc16_2, "cc16-2" },
        { TDD768_PRACH_CCode16.cc16_3, "cc16-3" },
        { TDD768_PRACH_CCode16.cc16_4, "cc16-4" },
        { TDD768_PRACH_CCode16.cc16_5, "cc16-5" },
        { TDD768_PRACH_CCode16.cc16_6, "cc16-6" },
        { TDD768_PRACH_CCode16.cc16_7, "cc16-7" },
        { TDD768_PRACH_CCode16.cc16_8, "cc16-8" },
        { TDD768_PRACH_CCode16.cc16_9, "cc16-9" },
        { TDD768_PRACH_CCode16.cc16_10, "cc16-10" },
        { TDD768_PRACH_CCode16.cc16_11, "cc16-11" },
        { TDD768_PRACH_CCode16.cc16_12, "cc16-12" },
        { TDD768_PRACH_CCode16.cc16_13, "cc16-13" },
        { TDD768_PRACH_CCode16.cc16_14, "cc16-14" },
        { TDD768_PRACH_CCode16.cc16_15, "cc16-15" },
        { TDD768_PRACH_CCode16.cc16_16, "cc16-16" }
      };
    }
}
