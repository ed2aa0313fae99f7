/*
 * Keeps a record of active scan tasks, keyed by task id, and a sorted list of every channel those
 * tasks cover, since these tasks give no per-channel status of their own. Subclasses register
 * tasks with AddScanTask, which adds the task's channels to that list, and later copy them into
 * the inherited ChannelList with UpdateChannelListFromCurrentTasks. The AddOrUpdateArfcn overloads
 * write measurement results into ChannelList. Removing tasks takes their channels back off the
 * list and, on request, out of ChannelList as well.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using NORRIRA.Business;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.Refinement.PCTEL.Common
{
    public abstract class GsmScannedComposer : Refinement.Shared.GsmScannedComposer
    {
        // K = message 255 taskId, V = GsmScanResults.ScanEntry in BCCH order
        private readonly Dictionary<int, List<Tuple<GsmArfcn, PairedBand>>> currentTasks;

        // Message 255 tasks don't have RX_STATUS so use the last RPT_Long_BCCH to determine what channels are active
        private readonly List<Tuple<GsmArfcn, PairedBand>> scannedChannels;

        protected static bool CarrierInterferenceValid(float p)
        {
            // Zero is possible so use an epsilon and a absolute value check
            return Math.Abs(p) > 1e-05;
        }

        protected void UpdateChannelListFromCurrentTasks()
        {
            // Each tracked channel is added without measurements, and a channel shared by two
            // tasks is added twice.
            foreach (var channel in scannedChannels)
            {
                var scanChannel = new GsmScannedChannel(channel.Item1, channel.Item2);
                ChannelList.Add(scanChannel);
            }
        }

        protected bool ScanTaskStarted(int taskId)
        {
            return currentTasks.ContainsKey(taskId);
        }

        protected void AddScanTask(int taskId, IList<Tuple<GsmArfcn, PairedBand>> arfcns)
        {
            // Re-registering an id first takes the old task's channels off the tracked list, so
            // they are not left behind; ChannelList is left unchanged.
            if (currentTasks.ContainsKey(taskId))
                RemoveScanTask(taskId);

            currentTasks.Add(taskId, new List<Tuple<GsmArfcn, PairedBand>>(arfcns));
            UpdateScannedChannels(arfcns);
        }

        protected void UpdateScannedChannels(
            IEnumerable<Tuple<GsmArfcn, PairedBand>> arfcns)
        {
            scannedChannels.AddRange(arfcns);
            // Sorting keeps the list in channel order; duplicates from overlapping tasks are kept.
            scannedChannels.Sort();
        }

        protected bool RemoveScanTask(int taskId,
            bool removeFromChannelList = false)
        {
            if (currentTasks.ContainsKey(taskId))
            {
                var gsmArfcns = currentTasks[taskId];
                foreach (var channel in gsmArfcns)
                {
                    // List.Remove drops only the first match, so a copy added by another task
                    // stays tracked.
                    scannedChannels.Remove(channel);
                }

                if (removeFromChannelList)
                {
                    // Removes the task's channels from ChannelList, passed as a set of channel and
                    // band pairs.
                    ChannelList.Remove(new HashSet<Tuple<GsmArfcn, PairedBand>>(gsmArfcns));
                }

                currentTasks.Remove(taskId);
                return true;
            }

            return false;
        }

        protected bool RemoveAllScanTasks(bool removeFromChannelList = false)
        {
            // Checked before clearing, so the return value tells whether anything was tracked.
            var addChannels = currentTasks.Any() ||
                              scannedChannels.Any();
            currentTasks.Clear();
            scannedChannels.Clear();
            if (removeFromChannelList)
            {
                ChannelList.Clear();
            }
            return addChannels;
        }

        protected void AddOrUpdateArfcn(GsmArfcn arfcn, PairedBand pairedBand,
            GsmSignalStrength signalStrength)
        {
            var scanChannel = new GsmScannedChannel(arfcn, pairedBand) {SignalStrength = signalStrength};

            ChannelList.Add(scanChannel);
            // This overload has no BSIC, so any BSIC already stored for the channel is reset to
            // invalid.
            ChannelList.UpdateScannedChannelListWithSignalStrength(
                Tuple.Create(arfcn, pairedBand), signalStrength);
            ChannelList.UpdateScannedChannelListWithBsic(Tuple.Create(arfcn, pairedBand),
                GsmBsic.InvalidValue);
        }

        protected void AddOrUpdateArfcn(GsmArfcn arfcn, PairedBand pairedBand,
            GsmBsic bsic, double? ci, GsmSignalStrength signalStrength)
        {
            var arfcnPairedBandTuple = Tuple.Create(arfcn, pairedBand);

            var newScannedChannel = new GsmScannedChannel(
                arfcn, pairedBand, bsic, ci, signalStrength);

            ChannelList.Add(newScannedChannel);
            ChannelList.UpdateScannedChannelListWithSignalStrength(arfcnPairedBandTuple,
                signalStrength);
            ChannelList.UpdateScannedChannelListWithBsic(arfcnPairedBandTuple,
                bsic);
            // A null ci is passed on to ChannelList unchanged.
            ChannelList.UpdateScannedChannelListWithCi(arfcnPairedBandTuple, ci);
        }

        protected bool HasScannedChannels
        {
            get
            {
                return scannedChannels.Any();
            }
        }

        protected GsmScannedComposer()
        {
            currentTasks = new Dictionary<int, List<Tuple<GsmArfcn, PairedBand>>>();
            scannedChannels = new List<Tuple<GsmArfcn, PairedBand>>();
        }
    }
}
