/*
 * Finds DRT units and reports them as equipment. OnDetect enumerates the units allowed by the
 * selected-unit filter, then UpdateDetectedDevices asks each unknown unit for its available
 * settings, builds a descriptor with a scan and a position channel, and reports additions and
 * removals against currentDrtDeviceList, which is keyed by unit name. A pass does work only while
 * Detected is false; OnRefresh clears it and schedules a pass, and OnRedetect also forgets all
 * known units first. UpdateSettings copies the saved settings into the filter and the enumeration
 * timeout.
 */
namespace NORRIRA.Equipment.DRT
{
    using Microsoft.Ccr.Core;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using NORRIRA.Configuration;
    using NORRIRA.Core.Trace;
    using NORRIRA.DataModel;
    using NORRIRA.Equipment.DRT.API;
    using NORRIRA.Equipment.DRT.API.Adapter;
    using NORRIRA.Equipment.DRT.Settings;
    using NORRIRA.Equipment.Framework;
    using NORRIRA.IdentityRepository;
    using Channel = NORRIRA.Equipment.DRT.API.Adapter.Channel;

    public partial class DRTDetector : PeriodicDetector, ISettingsConfigurable<PersistentSettingsBase>
    {
        private const int InitialDetectionInterval = 5000;
        private const int PeriodicDetectionInterval = -1;
        /// <summary>
        /// Units already reported as Added, keyed by unit name; UpdateDetectedDevices compares this
        /// against each enumeration result.
        /// </summary>
        private Dictionary<string, DRTDescriptor> currentDrtDeviceList;
        /// <summary>
        /// Unit names passed to EnumerateUnits; rebuilt by UpdateSettings from the selected units.
        /// </summary>
        private List<string> filter;
        private DRTEnumerator enumerator;
        private DetectionSettings settings;
        /// <summary>
        /// Shared result slot: RequestAvailableSettings writes here and UpdateDetectedDevices reads
        /// it right after, one unit at a time.
        /// </summary>
        private AvailableSettings scannerCapabilities;

        public PersistentSettingsBase Settings
        {
            get
            {
                return this.settings;
            }
        }

        protected override IEnumerator<ITask> OnDetect()
        {
            // Once a pass completes, later runs do nothing until OnRefresh sets Detected back to
            // false.
            if (base.Detected)
            {
                yield break;
            }
            Dictionary<string, UnitConnectionInfo> newUnits;
            Tracer.Write(TraceCategory.Test, TraceEventType.Verbose, "DRTDetector: Starting detection...");
            Port<Dictionary<string, UnitConnectionInfo>> enumeratorPort = new Port<Dictionary<string, UnitConnectionInfo>>();
            yield return new IterativeTask<ICollection<string>, Port<Dictionary<string, UnitConnectionInfo>>>(this.filter, enumeratorPort, this.enumerator.EnumerateUnits);
            // Starts empty so the later count and update see an empty set if no result was stored;
            // the receive replaces it with the enumerator's dictionary.
            newUnits = new Dictionary<string, UnitConnectionInfo>();
            yield return enumeratorPort.Receive(delegate (Dictionary<string, UnitConnectionInfo> units)
            {
                newUnits = units;
            });
            yield return new IterativeTask<Dictionary<string, UnitConnectionInfo>>(newUnits, new IteratorHandler<Dictionary<string, UnitConnectionInfo>>(this.UpdateDetectedDevices));
            base.Detected = true;
            // -1 is the PeriodicDetectionInterval value, replacing the 5000 set by OnRefresh.
            base.Interval = -1;
            Tracer.Write(TraceCategory.Test, TraceEventType.Verbose, "DRTDetector: Starting detection will update detected devices with " + newUnits.Count.ToString() + " devices.");
        }

        protected override void OnRedetect()
        {
            // With the list empty, the next pass treats every enumerated unit as new, and no
            // Removed notices are sent for the forgotten ones.
            this.currentDrtDeviceList.Clear();
            this.OnRefresh();
        }

        protected override void OnRefresh()
        {
            base.Detected = false;
            // 5000 is the InitialDetectionInterval value; the timer below posts to the detector's
            // ports after one second.
            base.Interval = 5000;
            base.Queue.EnqueueTimer(TimeSpan.FromMilliseconds(1000.0), base.Ports);
        }

        protected override void OnDispose(bool disposing)
        {
            if (disposing)
            {
                this.enumerator.Dispose();
            }
            base.OnDispose(disposing);
        }

        /// <summary>
        /// Reorders each band's Channels array in place by ascending ChannelNumber, e.g. numbers 7,
        /// 3, 5 become 3, 5, 7; a null array is skipped.
        /// </summary>
        private static void SortChannels(ProtocolSetting[] protocolSettings)
        {
            if (protocolSettings != null)
            {
                foreach (ProtocolSetting setting in protocolSettings)
                {
                    foreach (Band band in setting.AvailableBands)
                    {
                        List<Channel> list = new List<Channel>();
                        foreach (Channel channel in band.Channels)
                        {
                            list.Add(channel);
                        }
                        list.Sort(new CompareChannel());
                        for (int i = 0; i < band.Channels.Length; i++)
                        {
                            band.Channels[i] = list[i];
                        }
                    }
                }
            }
        }

        private IEnumerator<ITask> UpdateDetectedDevices(Dictionary<string, UnitConnectionInfo> newUnits)
        {
            foreach (UnitConnectionInfo unit in newUnits.Values)
            {
                // Units already known are not queried again, so each unit is described only once
                // until it disappears or OnRedetect clears the list.
                if (!this.currentDrtDeviceList.ContainsKey(unit.Name))
                {
                    yield return new IterativeTask<UnitConnectionInfo>(unit, new IteratorHandler<UnitConnectionInfo>(this.RequestAvailableSettings));
                    // Without available protocol settings the unit is neither reported nor stored,
                    // so a later pass tries it again.
                    if ((this.scannerCapabilities != null) && (this.scannerCapabilities.AvailableProtocolSettings != null))
                    {
                        SortChannels(this.scannerCapabilities.AvailableProtocolSettings);
                        // Generic is kept for any protocol other than WiMAX or LTE.
                        Identity service = NORRIRA.IdentityRepository.DRT.Generic;
                        switch (this.scannerCapabilities.CurrentProtocolType)
                        {
                            case Protocol.WiMAX:
                                service = NORRIRA.IdentityRepository.DRT.DRT4301WIMAX;
                                break;

                            case Protocol.LTE:
                                service = NORRIRA.IdentityRepository.DRT.DRT4301LTE;
                                break;
                        }
                        DRTDescriptor descriptor = new DRTDescriptor(unit, service);
                        DRTScanChannelDescriptor channel = new DRTScanChannelDescriptor();
                        channel.ScannerCapabilities = this.scannerCapabilities;
                        channel.ScannerInformation = unit;
                        // The scan channel's port is named after the unit, the same key used in
                        // currentDrtDeviceList.
                        channel.PortName = new PortName(unit.Name);
                        descriptor.AddChannelDescriptor(channel);
                        DRTPositionChannelDescriptor descriptor3 = new DRTPositionChannelDescriptor();
                        descriptor3.ScannerCapabilities = this.scannerCapabilities;
                        descriptor.AddChannelDescriptor(descriptor3);
                        this.DetectionChange(DetectStatus.Added, descriptor);
                        this.currentDrtDeviceList.Add(unit.Name, descriptor);
                    }
                }
            }
            // Names are collected first because removing entries from a Dictionary while
            // enumerating its Keys throws InvalidOperationException.
            List<string> toBeRemoved = new List<string>();
            foreach (string str2 in this.currentDrtDeviceList.Keys)
            {
                // A known unit missing from the latest enumeration result is reported Removed.
                if (!newUnits.ContainsKey(str2))
                {
                    this.DetectionChange(DetectStatus.Removed, this.currentDrtDeviceList[str2]);
                    toBeRemoved.Add(str2);
                }
            }
            foreach (string str3 in toBeRemoved)
            {
                this.currentDrtDeviceList.Remove(str3);
            }
        }

        private void UpdateSettings()
        {
            this.filter.Clear();
            // Replaces the whole filter, so units deselected in settings stop being passed to the
            // enumerator.
            foreach (SelectableItem<string> item in this.settings.SelectedUnits.SelectedItems)
            {
                this.filter.Add(item.Item);
            }
            // DetectionTimeout is converted to milliseconds, e.g. a 10-second timeout becomes
            // 10000.
            this.enumerator.EnumerationTimeout = this.settings.DetectionTimeout.TotalMilliseconds;
        }

        private void OnSettingsSaving(object sender, CancelEventArgs e)
        {
            this.UpdateSettings();
        }

        /// <summary>
        /// Connects to the unit at its address, requests its settings through the task manager, and
        /// stores the answer in scannerCapabilities; the finally block disposes zaldaZo even if the
        /// iterator stops early.
        /// </summary>
        private IEnumerator<ITask> RequestAvailableSettings(UnitConnectionInfo unitConnectionInfo)
        {
            ZALDAZO zaldaZo = null;
            IDRTUnit unit;
            IDRTTaskManager drtManager;
            Causality causality;
            PortSet<AvailableSettings, DateTime, Exception> responsePort = new PortSet<AvailableSettings, DateTime, Exception>();
            // The task manager's callback only forwards the settings into responsePort, where the
            // receive below stores them.
            Handler<AvailableSettings> handler = delegate (AvailableSettings setting)
            {
                responsePort.Post(setting);
            };
            try
            {
                zaldaZo = new ZALDAZO();
                unit = zaldaZo.ConnectToUnit(unitConnectionInfo.UnitAddress);
                drtManager = zaldaZo.DRTTaskManager;
                causality = new Causality();
                yield return causality.Wait<AvailableSettings, Exception, DateTime>(responsePort, delegate (AvailableSettings setting)
                {
                    this.scannerCapabilities = setting;
                }, delegate (Exception e)
                {
                    // Failures are only traced, so scannerCapabilities keeps whatever value it
                    // held before.
                    Tracer.Write(TraceCategory.Test, TraceEventType.Verbose, e.ToString());
                }, delegate (DateTime time)
                {
                });
                drtManager.RequestSettings(unit, handler, 0, causality.RollbackHandler, 0);
                yield return responsePort.Receive(delegate (AvailableSettings setting)
                {
                    this.scannerCapabilities = setting;
                });
            }
            finally
            {
                if (zaldaZo != null)
                {
                    ((IDisposable)zaldaZo).Dispose();
                }
            }
        }

        private class CompareChannel : Comparer<Channel>
        {
            /// <summary>
            /// Negative when x has the lower channel number, e.g. 3 against 7 gives -4, which sorts
            /// ascending.
            /// </summary>
            public override int Compare(Channel x, Channel y)
            {
                return (x.ChannelNumber - y.ChannelNumber);
            }
        }
    }
}
