using System;
using System.Globalization;
using NORRIRA.Business;

namespace NORRIRA.Services
{
    /// <summary>
    /// Represents a specific hop in the trace route process.
    /// </summary>
    public class TraceRouteHop
    {
        private const String TimeoutSign = "*";

        private const Int32 StartFromHopIndex1 = 1;

        private NetworkAddress remoteAddress;

        private TimeSpan delay;

        private int hopIndex;
        
        private Boolean requestTimedOut;

        /// <summary>   
        ///Gets the remote host address of trace request.
        /// </summary>
        /// <value>A <see cref="NetworkAddress"/> object that specifies the remote address. </value>
        // Written from 345's TraceRouteExecuterSession, its caller: a hop's address, round trip time, index (from 0) and
        // whether its request timed out.
        public TraceRouteHop(NetworkAddress remoteAddress, TimeSpan delay, int hopIndex, Boolean requestTimedOut)
        {
            RemoteAddress = remoteAddress;
            Delay = delay;
            HopIndex = hopIndex;
            RequestTimedOut = requestTimedOut;
        }

        public NetworkAddress RemoteAddress
        {
            get { return remoteAddress; }
            private set { remoteAddress = value; }
        }

        /// <summary>
        ///Gets the delay of request to remote host to replay.
        /// </summary>
        /// <value>A <see cref="TimeSpan"/> object that specifies the delay of replay network request. </value>
        public TimeSpan Delay
        {
            get { return delay; }
            private set { delay = value; }
        }

        /// <summary>
        ///Gets the hop index in trace procedure.
        /// </summary>
        /// <value>A int that specifies the order in procedure. </value>
        public int HopIndex
        {
            get { return hopIndex; }
            private set { hopIndex = value; }
        }

        /// <summary>
        ///Gets the time out flag of network request of this hop.
        /// </summary>
        /// <value>A Boolean that specifies the request whether timed out. </value>
        public Boolean RequestTimedOut
        {
            get { return requestTimedOut;  }
            private set { requestTimedOut = value; }
        }
        
        /// <summary>
        /// Formats the route summary information of this hop.
        /// </summary>
        /// <returns>A <see cref="string"/> that contains the summary information of this hop.</returns> 
        public override String ToString()
        {
            String summary;
            if (RequestTimedOut)
            {
                summary = String.Format(CultureInfo.InvariantCulture, "{0,-10}{1,-10}{2,-10}",
                    TraceRouteHop.TimeoutSign, TraceRouteHop.TimeoutSign,  TraceRouteHop.TimeoutSign);
            }
            else
            {
                summary = String.Format(CultureInfo.InvariantCulture, "{0,-10}{1,-10}{2,-10}",
                    HopIndex + TraceRouteHop.StartFromHopIndex1, RemoteAddress, Delay.TotalMilliseconds);
            }

            return summary;
        }
    }
}
