/*
 * Maps each transmission scheme value to a short numeric string, built once into a dictionary by
 * the static constructor and read by an extension method.
 */
using System.Collections.Generic;

namespace NORRIRA.Business.Eps
{
    public static class ExtendsEpsTransmissionSchemeValue
    {
        private static readonly Dictionary<EpsTransmissionSchemeValue, string> LookupTable;

        /// <summary>
        /// Runs once before first use; Add would throw if a key were added twice, which would fail
        /// type initialization.
        /// </summary>
        static ExtendsEpsTransmissionSchemeValue()
        {
            var dictionary = new Dictionary<EpsTransmissionSchemeValue, string>();
            dictionary.Add(EpsTransmissionSchemeValue.SingleAntennaPort0, "0");
            dictionary.Add(EpsTransmissionSchemeValue.TransmitDiversity, "1");
            dictionary.Add(EpsTransmissionSchemeValue.ClosedLoopSpatialMultiplexing, "2");
            dictionary.Add(EpsTransmissionSchemeValue.OpenLoopSpatialMultiplexing, "3");
            dictionary.Add(EpsTransmissionSchemeValue.MultiUserMimo, "4");
            dictionary.Add(EpsTransmissionSchemeValue.SingleAntennaPort5, "5");
            dictionary.Add(EpsTransmissionSchemeValue.ClosedLoopRankOnePrecoding, "6");
            dictionary.Add(EpsTransmissionSchemeValue.SingleAntennaPort7, "7");
            dictionary.Add(EpsTransmissionSchemeValue.DualLayerBeamformingPort78, "8");
            LookupTable = dictionary;
        }

        public static string StringValue(this EpsTransmissionSchemeValue value)
        {
            string returnValue;
            // For a value absent from the table, TryGetValue leaves returnValue null, so the next
            // line yields an empty string; TransmitDiversity, for example, yields "1".
            LookupTable.TryGetValue(value, out returnValue);

            return returnValue ?? string.Empty;
        }
    }
}
