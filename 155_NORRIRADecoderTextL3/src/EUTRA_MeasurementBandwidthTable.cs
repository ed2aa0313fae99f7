using System;
using System.Collections.Generic;
using System.Linq;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3
{
    namespace Tables
    {
        [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public static class EUTRA_MeasurementBandwidthTable
        {
            public static string Lookup(EUTRA_MeasurementBandwidth key)
            {
                string result = string.Empty;

                if(!table.TryGetValue(key, out result))
                {
                   if (Enum.IsDefined(typeof(EUTRA_MeasurementBandwidth), key))
                   {
                      result = Enum.GetName(typeof(EUTRA_MeasurementBandwidth), key);
                   }
                   else
                   {
                      result = "Undefined value";
                   }
                }

                return result;
            }

            private static Dictionary<EUTRA_MeasurementBandwidth, string> table = new Dictionary<EUTRA_MeasurementBandwidth, string>
            {
                { EUTRA_MeasurementBandwidth.mbw6, "mbw6"}, 
                { EUTRA_MeasurementBandwidth.mbw15, "mbw15"}, 
                { EUTRA_MeasurementBandwidth.mbw25, "mbw25"}, 
                { EUTRA_MeasurementBandwidth.mbw50, "mbw50"}, 
                { EUTRA_MeasurementBandwidth.mbw75, "mbw75"}, 
                { EUTRA_MeasurementBandwidth.mbw100, "mbw100"}, 
            };
        }
    }
}
