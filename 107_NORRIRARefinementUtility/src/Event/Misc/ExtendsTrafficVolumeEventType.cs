namespace NORRIRA.Refinement.Utility.Event.Misc
{
    /// <summary>
    /// Extending Traffic Volume Event Type
    /// </summary>
    public static class ExtendsTrafficVolumeEventType
    {
        /// <summary>
        /// Dictionary for Traffic Volume Event Type String
        /// </summary>
        private static System.Collections.Generic.Dictionary<NORRIRA.Decoder.Messages.L3.TrafficVolumeEventType, string> TrafficVolumeEventTypeStrings;

        /// <summary>
        /// Get the String corresponding to enum value
        /// </summary>
        /// <param name="value">set of values of enum NORRIRA.Decoder.Messages.L3.TrafficVolumeEventType</param>
        /// <returns>returns corresponding string value to enum</returns>
        public static string StringValue(this NORRIRA.Decoder.Messages.L3.TrafficVolumeEventType value)
        {
            string trafficVolumeEventTypeString;
            TrafficVolumeEventTypeStrings.TryGetValue(value, out trafficVolumeEventTypeString);
            return trafficVolumeEventTypeString ?? string.Empty;
        }

        /// <summary>
        /// Initialize all values for the enumeration
        /// </summary>
        static ExtendsTrafficVolumeEventType()
        {
            System.Collections.Generic.Dictionary<NORRIRA.Decoder.Messages.L3.TrafficVolumeEventType, string> trafficVolumeEventTypeStrings =
                new System.Collections.Generic.Dictionary<NORRIRA.Decoder.Messages.L3.TrafficVolumeEventType, string>();
            trafficVolumeEventTypeStrings.Add(NORRIRA.Decoder.Messages.L3.TrafficVolumeEventType.MeasurementEventNone, UtilityResource.ansi95Label12496);
            trafficVolumeEventTypeStrings.Add(NORRIRA.Decoder.Messages.L3.TrafficVolumeEventType.Event4a, UtilityResource.transitionsLabel21785);
            TrafficVolumeEventTypeStrings = trafficVolumeEventTypeStrings;
        }
    }
}
