/*
 * Maps AqmAlgorithmType values to display labels through a static dictionary that is filled once
 * when the type is initialized. Values without an entry yield an empty string rather than null or
 * an exception, because a failed TryGetValue selects the String.Empty branch.
 */
using System;
using System.Collections.Generic;

namespace NORRIRA.Business
{
    public static class ExtendsAqmAlgorithmType
    {
        public static String StringValue(this AqmAlgorithmType value)
        {
            String result;
            return AqmAlgorithmTypeStrings.TryGetValue(value, out result) ? result : String.Empty;
        }

        private static Dictionary<AqmAlgorithmType, String> AqmAlgorithmTypeStrings =
                new Dictionary<AqmAlgorithmType, String>()
                {
                    { AqmAlgorithmType.Unknown,    "Unknown"                            },
                    { AqmAlgorithmType.Pesq,       "P.862 Wide-band PESQ (Unsupported)" },
                    { AqmAlgorithmType.PolqaNb,    "P.makend Narrow-band POLQA"         },
                    { AqmAlgorithmType.PolqaSwb,   "P.804 Super-wide-band POLQA"        }
                };
    }
}
