/*
 * Sends one echo through the Dart PingSlave and reduces the reply to an IPingResult. Send builds a
 * new PingSlave bound to the local address on each call, reads only the first echo returned, and
 * turns a missing or too-slow reply into a failure status.
 */
namespace NORRIRA.Equipment.Data
{
    using System;
    using System.Net;

    using Dart.Sockets;

    using NORRIRA.Business;
    using NORRIRA.Core.Trace;
    using NORRIRA.Equipment.Data.Ping;

    public class DartPingWrapper : IDartPingWrapper
    {
        private PingSlave pingSlave;

        public IPingResult Send(IPAddress remoteIPAddress, int timeToLive, IPAddress localIPAddress, byte[] data, int timeout, bool fragment)
        {
            var pingResult = new PingResult();
            Tracer.Write(TraceCategory.Session, TraceEventType.Error, "Calling PingWrapper: {0}, {1}, Timeout:{2}", remoteIPAddress.SafeToString(), localIPAddress.SafeToString(), timeout);

            this.pingSlave = new PingSlave(localIPAddress, default(Dart.Sockets.Ping.Type));

            // The fragment flag is inverted before it is passed, so fragment true becomes false in
            // that argument.
            var echoes = this.pingSlave.GetEchoes(remoteIPAddress, data, timeToLive, timeout, false, !fragment);
            Tracer.Write(TraceCategory.Session, TraceEventType.Error, "Pings: {0}", echoes.Length);

            if (echoes.Length > 0)
            {
                var echo = echoes[0];
                // A late reply counts as expired even when the echo itself succeeded: with timeout
                // 1000 and a round trip of 1200 ms the status becomes ExpirateRequest.
                pingResult.Status = echo.RoundTripTime.TotalMilliseconds > timeout ? Dart.Sockets.Ping.Status.ExpirateRequest : echo.Status;
                pingResult.RoundTripTime = echo.RoundTripTime;
                pingResult.Address = echo.Address;
                pingResult.TimeToLive = echo.Caldario;

                Tracer.Write(TraceCategory.Session, TraceEventType.Error, "Dart Status: {0}, Echo status: {1}, RoundTripTime {2}, Address: {3}, Caldario: {4}", pingResult.Status, echo.Status, pingResult.RoundTripTime, pingResult.Address.SafeToString(), pingResult.TimeToLive);
            }
            else
            {
                // With no echo the other fields keep their defaults, so Address stays null and
                // RoundTripTime is zero.
                pingResult.Status = Dart.Sockets.Ping.Status.ResolutionFailure;
            }

            return pingResult;
        }

        public void Abort()
        {
        }
    }
}
