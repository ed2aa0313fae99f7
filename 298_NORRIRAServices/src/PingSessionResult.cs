using System;
using NORRIRA.Business;
using NORRIRA.ServiceModel;

namespace NORRIRA.Services
{
    /// <summary>
    /// Encapsulates the session result of a <see cref="Ping"/> service.
    /// </summary>
    public class PingSessionResult : SessionResult
    {
        private const string RemoteAddressLabel = "RemoteAddress";
        private const string NumberofPingsSentLabel = "NumberOfPingsSent";
        private const string SuccessCountLabel = "SuccessCount";
        private const string FailCountLabel = "FailCount";
        private const string MaxDelayLabel = "MaxDelay";
        private const string MinDelayLabel = "MinDelay";
        private const string MeanDelayLabel = "MeanDelay";

        /// <summary>
        /// Initializes a new instance of the <see cref="PingSessionResult"/> class.
        /// </summary>
        /// <param name="remoteAddress">The remote address.</param>
        /// <param name="numberOfPingsSent">The number of pings sent.</param>
        /// <param name="successCount">The amount of successful pings.</param>
        /// <param name="failCount">The amount of unsuccessful pings.</param>
        /// <param name="maxDelay">The maximum ping roundtrip time.</param>
        /// <param name="minDelay">The minimum ping round trip time.</param>
        /// <param name="meanDelay">The mean ping round trip time.</param>
        /// <exception cref="ArgumentNullException">If <paramref name="remoteAddress"/> is <c>null</c>.</exception> 
        public PingSessionResult(NetworkAddress remoteAddress, int numberOfPingsSent, int successCount, int failCount, TimeSpan maxDelay, TimeSpan minDelay, TimeSpan meanDelay)          
        {
            if (remoteAddress == null)
            {
                throw new ArgumentNullException("Services.PingSessionResult.RemoteAddressParameter");
            }
            RemoteAddress = remoteAddress;
            NumberOfPingsSent = numberOfPingsSent;
            SuccessCount = successCount;
            FailCount = failCount;
            MaxDelay = maxDelay;
            MinDelay = minDelay;
            MeanDelay = meanDelay;
        }

        /// <summary>
        /// Gets the remote address.
        /// </summary>
        public NetworkAddress RemoteAddress
        {
            get { return (NetworkAddress)this[RemoteAddressLabel]; }
            private set { this[RemoteAddressLabel] = value; }
        }

        /// <summary>
        /// Gets the number of pings sent.
        /// </summary>
        public int NumberOfPingsSent
        {
            get { return (int)this[NumberofPingsSentLabel]; }
            private set { this[NumberofPingsSentLabel] = value; }
        }

        /// <summary>
        /// Gets the amount of successful pings.
        /// </summary>
        public int SuccessCount
        {
            get { return (int) this [SuccessCountLabel]; }
            private set { this[SuccessCountLabel] = value; }
        }

        /// <summary>
        /// Gets the amount of unsuccessful pings.
        /// </summary>
        public int FailCount
        {
            get { return (int)this[FailCountLabel]; }
            private set { this[FailCountLabel] = value; }
        }

        /// <summary>
        /// Gets the maximum ping round trip time.
        /// </summary>
        public TimeSpan MaxDelay
        {
            get { return (TimeSpan)this[MaxDelayLabel]; }
            private set { this[MaxDelayLabel] = value; }
        }

        /// <summary>
        /// Gets the minimum ping round trip time.
        /// </summary>
        public TimeSpan MinDelay
        {
            get { return (TimeSpan)this[MinDelayLabel]; }
            private set { this[MinDelayLabel] = value; }
        }

        /// <summary>
        /// Gets the mean ping round trip time.
        /// </summary>
        public TimeSpan MeanDelay
        {
            get { return (TimeSpan)this[MeanDelayLabel]; }
            private set { this[MeanDelayLabel] = value; }
        }
    }
}
