/*
 * Base for PCTEL devices that holds the identity, revision, serial number and options subclasses
 * set while constructing, and manages a pool of scan ids for one device. The constructor fills the
 * pool with ids 0 to 254. GetReservedScanId moves the first available id to the reserved list and
 * FreeScanId moves a reserved id back, both under a lock on the reserved list. Subclasses supply
 * the device id, the identifier and the factories for data links and executers.
 */
using NORRIRA.Core;
using NORRIRA.Core.Trace;
using NORRIRA.Equipment.PCTEL.ApiDevices.PctelDataLinks;
using NORRIRA.Equipment.PCTEL.ApiDevices.PctelExecuters;
using NORRIRA.Equipment.PCTEL.ApiDevices.PctelOptions;
using NORRIRA.Equipment.PCTEL.Application.Enums;
using NORRIRA.IdentityRepository;
using System;
using System.Collections.Generic;
using System.Linq;

namespace NORRIRA.Equipment.PCTEL.ApiDevices.PctelDevices
{
    [Serializable]
    internal abstract class BaseDevice : IDisposableImpl, IPctelDevice
    {
        #region Constants

        /// <summary>
        /// Returned by GetReservedScanId when all 255 ids from MinScanId to MaxScanId are reserved.
        /// </summary>
        internal const int InvalidScanId = -1;
        internal const int MinScanId = 0;
        internal const int MaxScanId = 254;

        #endregion Constants

        #region IPctelDevice implementation

        public Identity Identity { get; protected set; }

        public string Revision { get; protected set; }

        public string SerialNumber { get; protected set; }

        public IPctelDeviceOptions Options { get; protected set; }

        public abstract PctelIdentifier PctelIdentifier { get; }

        public abstract int DeviceId { get; }

        public int GetReservedScanId()
        {
            Tracer.Write(TraceCategory.PCTEL, TraceEventType.Verbose, "Enter");

            // Both methods lock the same list object, so taking and freeing an id each move it
            // between the two lists as one step with respect to each other.
            lock (ReservedScanId)
            {
                Tracer.Write(TraceCategory.PCTEL, TraceEventType.Verbose, "lock (ReservedScanId)...");
                int scanId = InvalidScanId;

                if (AvailableScanId.Count > 0)
                {
                    // Get first available scan identifier
                    scanId = AvailableScanId.ElementAt(0);

                    // Reserve it (move it to reserved list)
                    AvailableScanId.RemoveAt(0);
                    ReservedScanId.Add(scanId);
                    Tracer.Write(TraceCategory.PCTEL, TraceEventType.Verbose, "scanId: {0}", scanId);
                }
                else
                {
                    Tracer.Write(TraceCategory.PCTEL, TraceEventType.Critical, "No device scan id available.");
                    // No scan identifier left
                }

                return scanId;
            }
        }

        public void FreeScanId(int scanId)
        {
            Tracer.Write(TraceCategory.PCTEL, TraceEventType.Verbose, "Enter");

            lock (ReservedScanId)
            {
                Tracer.Write(TraceCategory.PCTEL, TraceEventType.Verbose, "lock (ReservedScanId)...");
                // The goal is to free the scan identifier, so remove it from the reserved list...

                int index = ReservedScanId.IndexOf(scanId);

                // An id that is not reserved, such as -1, an id already freed or a value outside 0
                // to 254, leaves both lists unchanged, so freeing the same id twice has no effect.
                if (index >= 0)
                {
                    try
                    {
                        // ...only if we already know it
                        ReservedScanId.RemoveAt(index);
                    }
                    catch (ArgumentOutOfRangeException)
                    {
                        Tracer.Write(TraceCategory.PCTEL, TraceEventType.Verbose, "Unknown scan id {0}", index);
                    }
                    finally
                    {
                        // To be sure...
                        if (!AvailableScanId.Contains(scanId))
                        {
                            AvailableScanId.Add(scanId);
                        }
                    }
                }
                // ... it was already free
            }
        }

        #endregion IPctelDevice implementation

        #region Protected constructors/Destructor

        protected BaseDevice()
        {
            Identity = Identity.Empty;
            Revision = string.Empty;
            SerialNumber = string.Empty;

            // Device scan id allocation between 0 and 254
            ReservedScanId = new List<int>();
            AvailableScanId = new List<int>();
            // Ids are added in ascending order, so the first reservations on a new device return
            // 0, 1, 2 and so on.
            for (int i = MinScanId; i <= MaxScanId; i++)
            {
                AvailableScanId.Add(i);
            }
        }

        #endregion  Protected constructors/Destructor

        #region Protected methods

        protected List<int> AvailableScanId { get; private set; }

        protected List<int> ReservedScanId { get; private set; }

        /// <summary>
        /// Performs cleanup.
        /// </summary>
        protected override void OnDispose(bool disposing)
        {
        }

        #endregion Protected methods

        #region Public abstract methods

        public abstract IScanDataLink CreateScanDataLink();

        public abstract IPositionDataLink CreatePositionDataLink();

        public abstract IExecuterFactory CreateExecuterFactory();

        #endregion Public abstract methods
    }
}
