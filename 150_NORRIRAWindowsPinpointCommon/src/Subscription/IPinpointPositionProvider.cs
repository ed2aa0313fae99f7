using System;
using NORRIRA.Business.Positioning;
using NORRIRA.DataModel;

namespace NORRIRA.Windows.Pinpoint.Common.Subscription
{
    // The interface to supply pixel positions for a given time.
    public interface IPinpointPositionProvider
    {
        // Can we position at the given time?
        bool CanPosition(UtcTime utcTime);

        /// <summary>
        /// Check CanPosition for the same UtcTime first; this signature has no success flag to
        /// report failure.
        /// </summary>
        PixelPosition GetPositionForTime(UtcTime utcTime);

       /// <summary>
       /// Occurs when Position became available.
       /// </summary>
        event EventHandler PositionsUpdated;

        /// <summary>
        /// Check if position update is finished
        /// </summary>
        bool Active { get; }

        /// <summary>
        /// Resets the PositionProvider.
        /// </summary>
        void Reset();
    }
}
