/*
 * Hands out scan numbers from a fixed pool of 0 to 255, marking each one active together with the
 * protocol it is to scan until it is revoked. A caller either takes the first free number from the
 * whole pool or names a legacy scan-list identifier, in which case only the numbers in that
 * identifier's ranges are tried. An identifier with no ranges falls back to the whole pool.
 * Claiming and releasing happen under one shared lock object, and when no number can be found the
 * state of the whole pool is written to the trace as a warning.
 */
namespace NORRIRA.Equipment.PCTEL.Application
{
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.Linq;
    using System.Text;
    using NORRIRA.Core.Trace;
    using NORRIRA.DataModel;
    using NORRIRA.Equipment.PCTEL.Application.Enums;

    [Serializable]
    public class ScanNumberManager
    {
        /// <summary>
        /// Returned by the GetScanNumber overloads when no free number fits the request; it lies
        /// outside the 0 to 255 pool, so it can't be confused with a real number.
        /// </summary>
        internal const int NoneAvailable = -1;

        /// <summary>
        /// Holds one entry per number from 0 to 255, all created in the constructor; afterwards
        /// only each entry's Active flag and protocol change.
        /// </summary>
        private readonly Dictionary<short, ScanNumberInformation> scanNumbers;

        private readonly object syncObject;

        /// <summary>
        /// Maps inclusive ranges to the legacy identifier whose scans must use them; one identifier
        /// can own several ranges, and the same range is listed under more than one identifier,
        /// such as 25 to 35 for both WCDMA pilot and top-N scans.
        /// </summary>
        private readonly Dictionary<Range<short>, LegacyScanListNumberIdentifier> legacyScanListNumbers;

        internal ScanNumberManager()
        {
            this.scanNumbers = new Dictionary<short, ScanNumberInformation>(256);
            this.syncObject = new object();

            for (short scan = 0; scan <= 255; scan++)
            {
                this.scanNumbers.Add(scan, new ScanNumberInformation(false, ProtocolCode.General));
            }

            this.legacyScanListNumbers = new Dictionary<Range<short>, LegacyScanListNumberIdentifier>();

            this.legacyScanListNumbers.Add(new Range<short>(20, 20), LegacyScanListNumberIdentifier.WcdmaPilotScan);
            this.legacyScanListNumbers.Add(new Range<short>(25, 35), LegacyScanListNumberIdentifier.WcdmaPilotScan);

            this.legacyScanListNumbers.Add(new Range<short>(20, 20), LegacyScanListNumberIdentifier.WcdmaTopNScan);
            this.legacyScanListNumbers.Add(new Range<short>(25, 35), LegacyScanListNumberIdentifier.WcdmaTopNScan);
            
            this.legacyScanListNumbers.Add(new Range<short>(0, 9), LegacyScanListNumberIdentifier.CdmaPilotScan);
            this.legacyScanListNumbers.Add(new Range<short>(80, 81), LegacyScanListNumberIdentifier.CdmaPilotScan);

            this.legacyScanListNumbers.Add(new Range<short>(0, 9), LegacyScanListNumberIdentifier.CdmaTopNScan);
            this.legacyScanListNumbers.Add(new Range<short>(80, 81), LegacyScanListNumberIdentifier.CdmaTopNScan);

            this.legacyScanListNumbers.Add(new Range<short>(10, 19), LegacyScanListNumberIdentifier.RssiScan);
            this.legacyScanListNumbers.Add(new Range<short>(40, 40), LegacyScanListNumberIdentifier.SpectrumScan);
            this.legacyScanListNumbers.Add(new Range<short>(50, 50), LegacyScanListNumberIdentifier.TimeslotScan);

            this.legacyScanListNumbers.Add(new Range<short>(60, 64), LegacyScanListNumberIdentifier.ColorCode);
            this.legacyScanListNumbers.Add(new Range<short>(70, 70), LegacyScanListNumberIdentifier.ColorCodeDecodeSIOnStrongest);
        }

        internal short GetScanNumber()
        {
            return this.GetScanNumber(ProtocolCode.General);
        }

        internal short GetScanNumber(ProtocolCode code)
        {
            short id = NoneAvailable;
            lock (this.syncObject)
            {
                // The search for an inactive number and its claim both run inside the lock, so the
                // number is marked active before any other caller can look.
                var ids = from pair in this.scanNumbers
                          where !pair.Value.Active
                          select pair.Key;

                // Builds the list once so that Any and ElementAt don't each run the query again
                // over all 256 entries.
                ids = ids as IList<short> ?? ids.ToList();

                if (ids.Any())
                {
                    id = ids.ElementAt(0);
                    this.scanNumbers[id].Active = true;
                    this.scanNumbers[id].ProtocolToScan = code;
                }
            }

            // The dump runs after the lock is released and lists every entry with its flag and
            // protocol.
            if (id == NoneAvailable)
            {
                var log = new StringBuilder();
                foreach (short v in Enumerable.Range(0, 256))
                {
                    string info = string.Format(
                        CultureInfo.CurrentCulture, 
                        "scan[{0}].Active = {1}, Protocol = {2}", 
                        v, 
                        this.scanNumbers[v].Active, 
                        this.scanNumbers[v].ProtocolToScan);

                    log.AppendLine(info);
                }

                Tracer.Write(TraceCategory.Application, TraceEventType.Warning, Resources.EquipmentErrors.HardwareScanNumber_NoneAvailable, log.ToString());
            }

            return id;
        }

        internal short GetScanNumber(LegacyScanListNumberIdentifier identifier)
        {
            return this.GetScanNumber(identifier, ProtocolCode.General);
        }

        /// <summary>
        /// Walks each range of the identifier from its lowest number up and claims the first
        /// inactive number, stopping at the first range that yields one; with 0 to 9 all active,
        /// CdmaPilotScan can still get 80 or 81.
        /// </summary>
        internal short GetScanNumber(LegacyScanListNumberIdentifier identifier, ProtocolCode code)
        {
            short result;
            lock (this.syncObject)
            {
                result = NoneAvailable;
                var range = from pair in this.legacyScanListNumbers
                            where pair.Value == identifier
                            select pair.Key;

                range = range as IList<Range<short>> ?? range.ToList();

                if (range.Any())
                {
                    foreach (var table in range)
                    {
                        for (short test = table.Min; test <= table.Max; test++)
                        {
                            if (!this.scanNumbers[test].Active)
                            {
                                result = test;
                                this.scanNumbers[test].Active = true;
                                this.scanNumbers[test].ProtocolToScan = code;

                                break;
                            }
                        }

                        // The inner break only ends the walk over the current range, so this one
                        // ends the outer loop once a number is claimed.
                        if (result != NoneAvailable)
                        {
                            break;
                        }
                    }
                }
                else
                {
                    // The nested call takes the same lock again, which the lock statement allows
                    // on the same thread.
                    result = this.GetScanNumber(code);
                }
            }

            if (result == NoneAvailable)
            {
                var log = new StringBuilder();
                foreach (short v in Enumerable.Range(0, 256))
                {
                    string info = string.Format(
                        CultureInfo.CurrentCulture,
                        "scan[{0}].Active = {1}, Protocol = {2}",
                        v,
                        this.scanNumbers[v].Active,
                        this.scanNumbers[v].ProtocolToScan);

                    log.AppendLine(info);
                }

                Tracer.Write(TraceCategory.Application, TraceEventType.Warning, Resources.EquipmentErrors.HardwareScanNumber_NoneAvailable, log.ToString());
            }

            return result;
        }

        /// <summary>
        /// Numbers outside the pool are ignored, and the stored protocol stays until the number is
        /// next claimed.
        /// </summary>
        internal void Revoke(short scanNumber)
        {
            lock (this.syncObject)
            {
                if (this.scanNumbers.Keys.Contains(scanNumber))
                {
                    this.scanNumbers[scanNumber].Active = false;
                }
            }
        }

        /// <summary>
        /// Also returns the last protocol after a revoke; a number outside 0 to 255 makes the
        /// indexer throw KeyNotFoundException.
        /// </summary>
        internal ProtocolCode GetProtocolToScan(short scanNumber)
        {
            return this.scanNumbers[scanNumber].ProtocolToScan;
        }
    }
}
