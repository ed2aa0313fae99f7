namespace NORRIRA.Refinement.Utility.Event.Handoff
{
    using System.Globalization;

    using NORRIRA.Business;
    using NORRIRA.Core.Trace;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Utility.CdmaScanning;

    /// <summary>
    /// Cdma handoff text utility.
    /// </summary>
    internal static class CdmaHandoffTextUtility
    {
        /// <summary>
        /// Returns band class text.
        /// </summary>
        /// <param name="header">The header.</param>
        /// <param name="bandClassValue">Band class to convert to text.</param>
        /// <returns>Band class text.</returns>
        internal static string GetBandClassText(string header, CdmaBandClass bandClassValue)
        {
            string text = bandClassValue.StringValue();
            if (string.IsNullOrEmpty(text))
            {
                // Log a trace indicating that the band class could not be interpreted.
                Tracer.Write(TraceCategory.Defaults, TraceEventType.Information, Resources.BandClassCouldNotBeInterpreted, bandClassValue);

                // Default value.
                text = string.Format(CultureInfo.InvariantCulture, Resources.UnknownValue, bandClassValue);
            }

            return !string.IsNullOrEmpty(text) ? (header + text + Resources.Elipses) : string.Empty;           
        }

        /// <summary>
        /// Get the rfmode text according to the radio technology.
        /// </summary>
        /// <param name="header">The header.</param>
        /// <param name="technology">The radio technology.</param>
        /// <returns>The rfmode text.</returns>
        internal static string GetRfModeText(string header, RadioTechnology technology)
        {
            switch (technology)
            {
                // CDMA 1xRTT channel.
                case RadioTechnology.CdmaOneX:
                case RadioTechnology.CdmaOneXAndChannelized:
                    return header + Resources.CDMA1X;

                // HDR.
                case RadioTechnology.CdmaEvdo:
                    return header + Resources.EVDO;
            }

            // Do not need to add any display text.
            return string.Empty;
        }

        /// <summary>
        /// Returns text of channel number like: 760385, or empty if channel number is invalid.
        /// </summary>
        /// <param name="header">The header.</param>
        /// <param name="channelNumber">Channel numer to use.</param>
        /// <returns>Channel number text.</returns>
        internal static string GetChannelNumberText(string header, CdmaChannelNumber channelNumber)
        {
            // Invalid value is displayed as blank.
            if (channelNumber != null && channelNumber.IsValid)
            {
                return header + channelNumber + Resources.Elipses;
            }
            else
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Returns the text for the Pilot PN value.
        /// </summary>
        /// <param name="header">The header.</param>
        /// <param name="pilotPn">Pilot Pn.</param>
        /// <returns>Pilot Pn value text.</returns>
        internal static string GetPilotPnText(string header, CdmaPilotPn pilotPn)
        {
            // Invalid value is displayed as blank.
            if (pilotPn != null && pilotPn.IsValid)
            {
                return header + pilotPn + Resources.Elipses;
            }
            else
            {
                return string.Empty;
            }
        }
    }
}
