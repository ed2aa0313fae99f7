/*
 * Keeps a per-device reference count of active IP sniffing, shared by all callers through static
 * state guarded by one lock. StartIpSniffing raises the count, StopIpSniffing lowers it, and
 * IsSniffing reports true only while the count is above zero. For example, two starts followed by
 * one stop leave a device at 1, so it is still sniffing.
 */
namespace NORRIRA.Equipment.OnDevice.Executers.IP
{
    using System.Collections.Generic;
    using Core.Trace;
    using DataModel;
    using Properties;

    /// <summary>
    /// Encapsulate tool function for IPSniffing scenario, using "Start IP Sniffing" before call the function from "ServiceExecuter"
    /// </summary>
    internal class IPSniffingHelper
    {
        #region Private fields

        /// <summary>
        /// Single lock for every read and write of IpSniffingDevices, since a plain Dictionary is
        /// shared across parallel callers.
        /// </summary>
        private static readonly object SyncRoot = new object();

        // IP sniffing states per device
        private static readonly Dictionary<string, int> IpSniffingDevices = new Dictionary<string, int>();

        #endregion

        #region Internal methods

        internal static bool IsSniffing(string deviceIdentity)
        {
            int pingState;
            bool isSniffing;

            lock (SyncRoot)
            {
                // A device never started is not sniffing, and any count at or below zero also
                // reads as not sniffing.
                isSniffing = IpSniffingDevices.TryGetValue(deviceIdentity, out pingState) && pingState > 0;

                Tracer.Write(
                    NORRIRA.Core.Trace.TraceCategory.Equipment,
                    TraceEventType.Verbose,
                    Resources.LogDeviceSniffingState,
                    deviceIdentity,
                    isSniffing);

                return isSniffing;
            }
        }

        internal static void StartIpSniffing(string deviceIdentity)
        {
            lock (SyncRoot)
            {
                // The first start stores 1; each later start adds one to the stored count.
                IpSniffingDevices[deviceIdentity] = !IpSniffingDevices.ContainsKey(deviceIdentity) ? 1 : ++IpSniffingDevices[deviceIdentity];

                Tracer.Write(
                    NORRIRA.Core.Trace.TraceCategory.Equipment,
                    TraceEventType.Verbose,
                    Resources.LogDeviceSniffingStarted,
                    deviceIdentity,
                    IpSniffingDevices[deviceIdentity]);
            }
        }

        internal static void StopIpSniffing(string deviceIdentity)
        {
            lock (SyncRoot)
            {
                // Stopping a device that was never started stores 0 for it; otherwise the count
                // drops by one.
                IpSniffingDevices[deviceIdentity] = !IpSniffingDevices.ContainsKey(deviceIdentity) ? 0 : --IpSniffingDevices[deviceIdentity];

                Tracer.Write(
                    NORRIRA.Core.Trace.TraceCategory.Equipment,
                    TraceEventType.Verbose,
                    Resources.LogDeviceSniffingStopped,
                    deviceIdentity,
                    IpSniffingDevices[deviceIdentity]);
            }
        }
        #endregion
    }
}
