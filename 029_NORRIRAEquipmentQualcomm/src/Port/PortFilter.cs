/*
 * Thins out high-rate log messages, handling each log code separately. A table built at
 * construction maps each listed code to a minimum spacing taken from the hidden settings and to a
 * small mutable state. Discard looks up a message's code and timestamp. It drops the message when
 * it falls within the spacing since the last recorded send, and otherwise passes it and updates
 * that state. Messages with unlisted codes or a zero timestamp always pass and change nothing.
 */
using System.Collections.Generic;
using NORRIRA.Core;
using NORRIRA.Equipment.Qualcomm.Settings;

namespace NORRIRA.Equipment.Qualcomm.Port
{
    using Data = NORRIRA.Core.Data;
    /// <summary>
    /// This class stores log codes to be filtered as key and filter time as value
    /// </summary>
    public class PortFilter
    {
        #region Constructors

        public PortFilter()
        {
            filter = new Dictionary<int, FilterProperties>();

            // Settings are read only once, here, so the spacings are fixed for the life of the
            // instance.
            QualcommSettings settings = new QualcommSettings(string.Empty);
            // LastSent starts at zero, so the first message of a code passes only if its timestamp
            // is already at least FilterTime.
            filter.Add(4141, new FilterProperties(){ FilterTime = settings.HiddenSettings.SearcherAndFinger, LastSent = 0.0d,ReportCounter=0,ReportCounterIndex=0});
            filter.Add(4234, new FilterProperties(){ FilterTime = settings.HiddenSettings.EvDo1xFingerVer2, LastSent = 0.0d, ReportCounter = 0, ReportCounterIndex = 0 });
            filter.Add(4235, new FilterProperties(){ FilterTime = settings.HiddenSettings.EvDo1xPilotSetsVer2, LastSent = 0.0d, ReportCounter = 0, ReportCounterIndex = 0 });
            filter.Add(4292, new FilterProperties(){ FilterTime = settings.HiddenSettings.SearcherAndFingerInfoVer2, LastSent = 0, ReportCounter = 0, ReportCounterIndex = 0 });
            filter.Add(4508, new FilterProperties(){ FilterTime = settings.HiddenSettings.SrchTngGeneralStatus, LastSent = 0, ReportCounter = 0, ReportCounterIndex = 0 });
            filter.Add(4201, new FilterProperties(){ FilterTime = settings.HiddenSettings.EvDo1xPower, LastSent = 0.0d, ReportCounter = 0, ReportCounterIndex = 0 });
            filter.Add(4233, new FilterProperties(){ FilterTime = settings.HiddenSettings.EvDo1xSearcherdataType1, LastSent = 0.0d, ReportCounter = 0, ReportCounterIndex = 0 });
            filter.Add(4200, new FilterProperties(){ FilterTime = settings.HiddenSettings.EvDo1xAirLinkSummary, LastSent = 0.0d, ReportCounter = 0, ReportCounterIndex = 0 });
            filter.Add(4205, new FilterProperties(){ FilterTime = settings.HiddenSettings.EvDo1xReverseActivityBitsBuffer, LastSent = 0.0d, ReportCounter = 0, ReportCounterIndex = 0 });
            filter.Add(4236, new FilterProperties(){ FilterTime = settings.HiddenSettings.EvDo1xDataRateControlChannelArqBufferVer2, LastSent = 0.0d, ReportCounter = 0, ReportCounterIndex = 0 });
            filter.Add(4198, new FilterProperties(){ FilterTime = settings.HiddenSettings.EvDo1xArqEffectiveReceiveRate, LastSent = 0.0d, ReportCounter = 0, ReportCounterIndex = 0 });
            filter.Add(4736, new FilterProperties(){ FilterTime = settings.HiddenSettings.EvdoRevARMac3PacketInfo, LastSent = 0.0d, ReportCounter = 0, ReportCounterIndex = 0 });
            filter.Add(4226, new FilterProperties(){ FilterTime = settings.HiddenSettings.EvDo1xRxPartialRlp, LastSent = 0.0d, ReportCounter = 0, ReportCounterIndex = 0 });
            filter.Add(4192, new FilterProperties(){ FilterTime = settings.HiddenSettings.EvDo1xReverseLinkPacketSummary, LastSent = 0.0d, ReportCounter = 0, ReportCounterIndex = 0 });
            // A counter of 4 lets four messages through each time the spacing opens, instead of
            // one.
            filter.Add(45330, new FilterProperties() { FilterTime = settings.HiddenSettings.LteLl1RxfeAgcReport, LastSent = 0.0d, ReportCounter = 4, ReportCounterIndex = 4 });
        }

        #endregion

        #region Public methods

        /// <summary>
        /// Returns true when the message should be dropped.
        /// </summary>
        public bool Discard(Data message)
        {
            int logCode = Message.Analyzer.GetLogCode(message);
            FilterProperties properties;
            // FilterProperties is a class, so the instance returned here is the one stored in the
            // dictionary, and the changes below persist between calls.
            if (!filter.TryGetValue(logCode, out properties))
            {
                return false;
            }

            double time = Message.Analyzer.GetLogMessageTime(message);
            // A zero timestamp is passed through unfiltered and does not move LastSent.
            if (time == 0.0d)
            {
                return false;
            }

            if ((time - properties.LastSent) < properties.FilterTime)
            {
                return true;
            }
            else
            {
                // Countdown trace for counter 4: the index goes 4→3, 3→2 and 2→1 on three passing
                // messages without moving LastSent. The fourth message, at index 1, records its
                // time and resets the index to 4. Later messages are then dropped until FilterTime
                // has elapsed again.
                if (properties.ReportCounterIndex >= 2)
                {
                    properties.ReportCounterIndex--;
                }
                else
                {
                    if (properties.ReportCounterIndex == 1)
                    {
                        properties.LastSent = time;
                        properties.ReportCounterIndex = properties.ReportCounter;
                    }
                    else
                    {
                        // Codes with counter 0 take this branch every time, so exactly one message
                        // passes per spacing.
                        if (properties.ReportCounterIndex == 0)
                        {
                            properties.LastSent = time;
                        }
                    }
                }
            }
            return false;
        }

        #endregion

        #region Private classes

        /// <summary>
        /// Per-code state. FilterTime is compared directly against differences of message
        /// timestamps.
        /// </summary>
        private class FilterProperties
        {
            public int FilterTime { get; set; }

            public double LastSent { get; set; }

            public int ReportCounter { get; set; }

            /// <summary>
            /// Remaining passes in the current burst. ReportCounter is the value it resets to.
            /// </summary>
            public int ReportCounterIndex { get; set; }
        }

        #endregion

        #region Privates members

        private Dictionary<int, FilterProperties> filter;

        #endregion
    }
}
