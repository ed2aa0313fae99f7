/*
 * Turns stop-scan traffic into removals of scan sessions and a call to the create callback. A
 * control request only records what to stop, and the matching control response applies it, either
 * by calling Remove for each pending id or by calling RemoveAll, then calling create with the
 * response time. Scan stop requests remove their ids at once until any control signaling has been
 * seen. After that, they are queued for the next control response. Remove, RemoveAll and Create
 * are virtual so subclasses can clear their own state before the callbacks run.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Microsoft.Practices.ObjectBuilder2;

using NORRIRA.Decoder.Messages.Pctel;

namespace NORRIRA.Refinement.PCTEL.Utility
{
    public class PctelAsn1DerScanStopSessionHelper
    {
        private readonly Func<bool> removeAll;

        private readonly Func<int, bool> remove;

        private readonly Action<DataModel.UtcTime> create;

        /// <summary>
        /// Set by a request to stop all scans; while it is set, scan lists from later requests are
        /// not queued.
        /// </summary>
        private bool pendingRemoveAllScanIds;

        private readonly HashSet<int> pendingRemoveScanIds = new HashSet<int>();

        /// <summary>
        /// Indicates that we have received a stop-scan control request or response.
        /// </summary>
        private bool hasSeenControlSignaling;

        public PctelAsn1DerScanStopSessionHelper(Func<bool> removeAll = null, Func<int, bool> remove = null, Action<DataModel.UtcTime> create = null)
        {
            this.removeAll = removeAll;
            this.remove = remove;
            this.create = create;
        }

        public virtual void OnControlRequest(PctelIcdControlRequest msg)
        {
            if (msg.TryDecodeMessage() && msg.OptionalBody?.OptionalStopScan != null)
            {
                var body = msg.OptionalBody.OptionalStopScan;
                if (body.OptionalAll != null)
                {
                    this.pendingRemoveAllScanIds = true;
                }
                else
                {
                    if (body.OptionalScanList != null && !this.pendingRemoveAllScanIds)
                    {
                        foreach (var element in body.OptionalScanList)
                        {
                            var id = element.Value.Value.Value;
                            this.pendingRemoveScanIds.Add(id);
                        }
                    }
                }

                this.hasSeenControlSignaling = true;
            }
        }

        public virtual void OnControlResponse(PctelIcdControlResponse msg)
        {
            if (msg.TryDecodeMessage() && msg.OptionalBody?.OptionalStopScan != null)
            {
                // A response with nothing pending also takes the else branch, so it removes all
                // sessions and calls Create.
                if (!this.pendingRemoveAllScanIds && this.pendingRemoveScanIds.Any())
                {
                    bool removed = false;
                    // The |= operator does not short-circuit, so Remove runs for every pending id
                    // even after one succeeds; Create then runs once if any call returned true.
                    this.pendingRemoveScanIds.ForEach(id => removed |= this.Remove(id));

                    if (removed)
                    {
                        this.Create(msg.UtcTime);
                    }

                    this.pendingRemoveScanIds.Clear();
                }
                else
                {
                    this.RemoveAll();
                    this.pendingRemoveAllScanIds = false;
                    this.pendingRemoveScanIds.Clear();
                    this.Create(msg.UtcTime);
                }

                this.hasSeenControlSignaling = true;
            }
        }

        public virtual void OnNorriraScanStopRequest(PctelNorriraScanStopRequestMessage msg)
        {
            if (msg.TryDecodeMessage())
            {
                // Once control messages have been seen, removal waits for a control response, so
                // these ids join the pending set.
                if (this.hasSeenControlSignaling)
                {
                    msg.ScanId.ForEach(scanId => this.pendingRemoveScanIds.Add(scanId));
                }
                else
                {
                    bool removed = false;
                    msg.ScanId.ForEach(scanId => removed |= this.Remove(scanId));
                    if (removed)
                    {
                        this.Create(msg.UtcTime);
                    }
                }
            }
        }

        protected virtual void RemoveAll()
        {
            removeAll?.Invoke();
        }

        protected virtual bool Remove(int scanId)
        {
            // Without a remove callback this returns false, so the per-id paths never reach
            // Create.
            return this.remove != null ? this.remove(scanId) : false;
        }

        protected virtual void Create(DataModel.UtcTime utcTime)
        {
            this.create?.Invoke(utcTime);
        }
    }
}
