/*
 * Passes each log's decoded message, together with the main, UMTS and scan status objects and the
 * event sink, to an inner status implementation. It also checks whether two millisecond-of-day
 * timestamps are close enough, allowing for a wrap past midnight.
 */
using System;
using norrira.decoder;
using norrira.wimax.decoder;
using NORRIRA.Empsl.Runtime;

public partial class WimaxEventGenerator : IDisposable
{
    #region Private Member

    private const UInt32 millisecondsPerDay = 86400000;

    /// <summary>
    /// generateEvent, clear and Dispose all work through this one implementation object, which
    /// holds the status logic.
    /// </summary>
    private WimaxEventGeneratorImpl impl = new WimaxEventGeneratorImpl();

    #endregion

    #region Methods

    public void generateEvent(MainStatus mainStatus, UmtsSharedStatus umtsStatus, ScanStatus scanStatus, NORRIRA.Empsl.Runtime.Log log, NORRIRA.Empsl.Runtime.EventSink rEventSink)
    {
        var decodedMessage = extractDecodedMessageFromContainer(log.Container);
        // A log whose container gives no decoded message makes no status update and raises no
        // event.
        if (null != decodedMessage)
            this.impl.UpdateStatus(mainStatus, umtsStatus, scanStatus, decodedMessage, rEventSink);
    }

    public void clear()
    {
        this.impl.clear();
    }

    public void Dispose()
    {
        // Dropping the implementation means generateEvent and clear must not be called after
        // Dispose.
        this.impl = null;
    }

    /// <summary>
    /// Uses the same steps as ScanTiming.isWithinTimeDifference. UInt32.MaxValue in either
    /// timestamp gives a zero difference, and a new time earlier than the last one is taken to have
    /// crossed midnight.
    /// </summary>
    internal static bool isWithinTimeDifference(UInt32 newTime_ms, UInt32 lastValidTime_ms, UInt32 validTimeDifference_ms)
    {
        UInt32 timeDifference_ms;
        if (lastValidTime_ms == UInt32.MaxValue)
            timeDifference_ms = 0;
        else if (newTime_ms == UInt32.MaxValue)
            timeDifference_ms = 0;
        else if (newTime_ms >= lastValidTime_ms)
            timeDifference_ms = newTime_ms - lastValidTime_ms;
        else
            timeDifference_ms = newTime_ms - lastValidTime_ms + millisecondsPerDay; //The time stamp has passed midnight

        return timeDifference_ms < validTimeDifference_ms;
    }

    #endregion
}
