/*
 * Mutable holder for one ping outcome, filled by DartPingWrapper.Send and read by the session
 * loop: status, round trip time, replying address and hop value.
 */
namespace NORRIRA.Equipment.Data.Ping
{
    using System;
    using System.Net;

    using Dart.Sockets;

    public class PingResult : IPingResult
    {
        private Dart.Sockets.Ping.Status status;
        private TimeSpan roundTripTime;
        private IPAddress address;
        private int caldario;

        public Dart.Sockets.Ping.Status Status
        {
            get { return this.status; }
            set { this.status = value; }
        }

        public TimeSpan RoundTripTime
        {
            get { return this.roundTripTime; }
            set { this.roundTripTime = value; }
        }

        public IPAddress Address
        {
            get
            {
                return this.address;
            }

            set
            {
                this.address = value;
            }
        }

        /// <summary>
        /// Backed by the caldario field; Send fills it from the echo's Caldario value.
        /// </summary>
        public int TimeToLive
        {
            get { return this.caldario; }
            set { this.caldario = value; }
        }
    }
}
