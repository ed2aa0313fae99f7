using System.Collections.Generic;
using NORRIRA.Business;
using NORRIRA.Decoder.Messages.Nokia;
using NORRIRA.InformationElement.ServingChannel;

namespace NORRIRA.Refinement.Nokia.Utility
{
    /// <summary>
    /// Shared internal utility class between GSM and UMTS refinement
    /// </summary>
    internal static class RrcStateConverter
    {
        /// <summary>
        /// Converts NokiaRrcState to RrcStateValue
        /// </summary>
        /// <param name="nokiaRrcState">Value to convert</param>
        /// <returns>Converted value, or null if value is not parsable</returns>
        internal static RrcStateValue? ConvertNokiaRrcState(NokiaRrcState nokiaRrcState)
        {
            // Check if value exists in map
            RrcStateValue stateValue;
            // Unknown is mapped to Idle, as are Idle1 and Idle2, so null comes back only for
            // values with no entry in the map.
            if (RrcStateMap.TryGetValue(nokiaRrcState, out stateValue))
            {
                return stateValue;
            }

            // Returning null rather than a default keeps an unmapped state from being reported as
            // Idle.
            return null;
        }

        /// <summary>
        /// Mapping used between known NokiaRrcState values and supported RrcStateValue type
        /// </summary>
        private static readonly Dictionary<NokiaRrcState, RrcStateValue> RrcStateMap =
            new Dictionary<NokiaRrcState, RrcStateValue>
                {
                    { NokiaRrcState.Idle1, RrcStateValue.Idle },
                    { NokiaRrcState.Idle2, RrcStateValue.Idle },
                    { NokiaRrcState.CellDch, RrcStateValue.CellDch },
                    { NokiaRrcState.CellFach, RrcStateValue.CellFach },
                    { NokiaRrcState.CellPch, RrcStateValue.CellPch },
                    { NokiaRrcState.UraPch, RrcStateValue.UraPch },
                    { NokiaRrcState.Unknown, RrcStateValue.Idle }
                };
    }
}
