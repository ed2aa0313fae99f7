/*
 * Declares a 1970-01-01 epoch constant and a SendRequest helper taking a request string and byte
 * transform.
 */
using System;
using NORRIRA.Mediator.Common;

namespace NORRIRA.Mediator.Client
{
    internal static class EpochTime
    {
        private static readonly DateTime Epoch = new DateTime(1970, 1, 1, 0, 0, 0, 0);

        internal static Status<int> SendRequest(string request, Func<byte[], byte[]> transform)
        {
            return null;
        }
    }
}
