namespace NORRIRA.Refinement.Shared
{
    using System.Collections.Generic;

    /// <summary>
    /// Written: the pending EGPRS packet channel requests of MessageToThisMsGsmHelper, which stood nowhere; made from its
    /// callers in the way of ChannelRequestList. A request is kept with its time (milliseconds since UTC midnight), its
    /// random bits and, when the decoder knew it, its frame number. An immediate assignment with an EGPRS uplink
    /// assignment answers a request when its Extended RA equals the request's five lowest bits and, where the request
    /// has a frame number, T1', T2 and T3 of the request reference match it (3GPP TS 44.018 10.5.2.30).
    /// Guesses: the matching rule above, and that requests older than MaxAgeMilliseconds are dropped.
    /// </summary>
    internal class EgprsPacketChannelRequestList
    {
        private const uint NoFrameNumber = 0xffffffff;

        /// <summary>Requests older than this (5 s, longer than T3146) can no longer be answered.</summary>
        private const uint MaxAgeMilliseconds = 5000;

        private const uint MillisecondsPerDay = 86400000;

        private readonly List<Request> requests = new List<Request>();

        internal void Add(uint time, byte random8Bit)
        {
            requests.Add(new Request(time, random8Bit, NoFrameNumber));
        }

        internal void Add(uint time, byte random8Bit, uint frameNumber)
        {
            requests.Add(new Request(time, random8Bit, frameNumber));
        }

        /// <summary>
        /// Drops the requests that are too old at <paramref name="time"/>, then looks for the one the assignment answers
        /// and removes it.
        /// </summary>
        /// <returns>True if a pending request matches the assignment.</returns>
        internal bool CompareAndRemoveOldRequests(uint time, int t1prim, int t2, int t3, byte establishmentCause, byte extendedRA)
        {
            // The time restarts at 0 at midnight, so the age is taken modulo one day.
            requests.RemoveAll(r => (time + MillisecondsPerDay - r.Time) % MillisecondsPerDay > MaxAgeMilliseconds);

            for (int i = 0; i < requests.Count; i++)
            {
                Request r = requests[i];
                if ((r.Random8Bit & 0x1f) != (extendedRA & 0x1f))
                {
                    continue;
                }

                if (r.FrameNumber != NoFrameNumber
                    && (t1prim != (r.FrameNumber / 1326) % 32 || t2 != r.FrameNumber % 26 || t3 != r.FrameNumber % 51))
                {
                    continue;
                }

                requests.RemoveAt(i);
                return true;
            }

            return false;
        }

        private sealed class Request
        {
            internal Request(uint time, byte random8Bit, uint frameNumber)
            {
                Time = time;
                Random8Bit = random8Bit;
                FrameNumber = frameNumber;
            }

            internal uint Time { get; private set; }

            internal byte Random8Bit { get; private set; }

            internal uint FrameNumber { get; private set; }
        }
    }
}
