/*
 * Gets the local PDP address from the modem by running an AT handler action that asks for every
 * PDP address and then waiting on an event until its callback delivers the list. The first address
 * with a non-zero hash code is returned, or null if none arrives.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Threading;
using NORRIRA.Equipment.AT;

namespace NORRIRA.Equipment.Data.NetworkBandwidth
{
    public class AtBasedIPAddressResolver : IIPAddressResolver
    {
        private Func<TimeSpan, Action<Ue3GppHandler>, bool> useAtHandler;

        public AtBasedIPAddressResolver(Func<TimeSpan, Action<Ue3GppHandler>, bool> useAtHandler)
        {
            this.useAtHandler = useAtHandler;
        }

        public IPAddress GetIpAddress()
        {
            List<IPAddress> ipAddressList = null;
            IPAddress result = null;
            Action<Ue3GppHandler> handlerAction = null;

            using (ManualResetEvent resultReceived = new ManualResetEvent(false))
            {
                useAtHandler(
                    TimeSpan.FromSeconds(5),
                    handlerAction ?? (handlerAction = (handler) =>
                        {
                            handler.GetAllPdpAddresses((List<IPAddress> addresses) =>
                                {
                                    ipAddressList = addresses;
                                    resultReceived.Set();
                                });
                        }));

                // Waits at most ten seconds for the callback. After a timeout ipAddressList stays
                // null and the method returns null.
                resultReceived.WaitOne(TimeSpan.FromSeconds(10));
            }

            if (ipAddressList != null)
            {
                foreach (IPAddress ip in ipAddressList)
                {
                    // Skips any address whose hash code is zero, so the result is the first listed
                    // address that passes this test.
                    if (ip.GetHashCode() != 0)
                    {
                        result = ip;
                        break;
                    }
                }
            }

            return result;
        }
    }
}
