/*
 * Turns an AqmSourceValue into a display label held in a static lookup table that is built once
 * when the type is initialized and is only read afterwards.
 */
using System;
using System.Collections.Generic;

namespace NORRIRA.Business
{
    public static class ExtendsAqmSourceValue
    {
        public static String StringValue(this AqmSourceValue value)
        {
            String result;
            // Several labels differ from the member names, such as Mtp4 becoming "MTP" and AcuR2
            // becoming "Acu:R 2 Analyzer". These labels cannot be mapped back to enum values with
            // Enum.Parse. Values missing from the table return an empty string.
            return AqmSourceValueStrings.TryGetValue(value, out result) ? result : String.Empty;
        }

        private static Dictionary<AqmSourceValue, String> AqmSourceValueStrings =
                new Dictionary<AqmSourceValue, String>()
                {
                    { AqmSourceValue.Unknown,        "Unknown"          },
                    { AqmSourceValue.Pjsip,          "PJSIP"            },
                    { AqmSourceValue.ODM,            "ODM"              },
                    { AqmSourceValue.MeltaFen,    "MeltaFen"      },
                    { AqmSourceValue.Terratec,       "Terratec"         },
                    { AqmSourceValue.F3607,          "F3607"            },
                    { AqmSourceValue.AcuR2,          "Acu:R 2 Analyzer" },
                    { AqmSourceValue.CallGenerator,  "Call Generator"   },
                    { AqmSourceValue.Aqm,            "AQM"              },
                    { AqmSourceValue.Mtp4,           "MTP"              }
                };
    }
}
