/*
 * Provides GSM and WCDMA cell locking over a TVP channel by building common-control messages and
 * exchanging them with the device. Reads of capabilities, current lock and current lock type send
 * a Get request only when the channel reports it is ready to send data, then wrap the reply in the
 * matching typed message. When no reply can be read they fall back to an empty list, null or
 * Unlock. Lock turns each LockInformation into a Set message carrying default, channel or
 * scrambling-code elements and sends it. The remaining members return fixed limits and flags per
 * technology, and capabilities are cached in a list that is only ever appended to.
 */
namespace NORRIRA.Equipment.EMP.TVP.Additions {
    using System;
    using System.Collections.Generic;
    using System.Linq;

    using NORRIRA.Business;
    using NORRIRA.Core.Synchronization;
    using NORRIRA.Domain.Addition;
    using NORRIRA.Equipment.EMP.TVP.CommonControl;
    using NORRIRA.Equipment.EMP.TVP.Enums;

    public class R12CellLockAddition : TvpAdditionBase, ICellLock {
        /// <summary>
        /// Cache of technologies read from the device; it starts empty in the constructor and only
        /// Capabilities adds to it, so once it holds anything it is returned without asking the
        /// device again.
        /// </summary>
        private List<Technology> technolgies;

        public IEnumerable<Technology> Capabilities {
            get {
                // The device is queried only while the cache is empty; if the channel is not ready
                // or every reply fails, nothing is added and the next read tries again.
                if (this.technolgies.Count == 0) {
                    if (this.TvpChannel.IsOkToSendData) {
                        CasSystemCapability casSystemCapability;

                        var commonControlCasSystemCapability =
                            this.TvpChannel.GetCommonControlFromUE(
                                new CasSystemCapability(OperationType.Get));

                        if (commonControlCasSystemCapability != null) {
                            casSystemCapability = new CasSystemCapability(commonControlCasSystemCapability);
                        }
                        else {
                            casSystemCapability = null;
                        }

                        // The system capability reply decides which technologies are probed at
                        // all; with no reply the cache stays empty for this read.
                        if (casSystemCapability != null) {
                            var technologyDescriptors =
                                TechnologyConverter.ToTechnologyDescriptors(
                                    casSystemCapability.Hardware,
                                    this.TvpChannel.IsGsmOnly);

                            // A GSM entry is added only when the band capability reply reports
                            // Success; its bands are built from the reply's HardwareBandCapability
                            // and HardwarePERGsmCapability fields.
                            if (technologyDescriptors.Contains(Gsm.TechnologyDescriptor)) {
                                var commonControlR12GsmBandCapability =
                                this.TvpChannel.GetCommonControlFromUE(
                                    new GsmBandCapability(OperationType.Get));

                                if (commonControlR12GsmBandCapability != null) {
                                    var gsmBandCapability = new GsmBandCapability(commonControlR12GsmBandCapability);

                                    if (gsmBandCapability.Result == CommonControlResult.Success) {
                                        var dataGsmTechnology = new Technology(Gsm.TechnologyDescriptor);

                                        foreach (
                                            var band in
                                                BandConverter.ToBandCollection(
                                                gsmBandCapability.HardwareBandCapability,
                                                gsmBandCapability.HardwarePERGsmCapability,
                                                BandConverter.BandCollectionType.Capability)) {
                                            dataGsmTechnology.Add(band);
                                        }
                                    
                                        this.technolgies.Add(dataGsmTechnology);
                                    }
                                }
                            }

                            // WCDMA is skipped on GSM-only channels even when the descriptors list
                            // it; on success its bands are copied straight from the reply's band
                            // list.
                            if (technologyDescriptors.Contains(Wcdma.TechnologyDescriptor) && !this.TvpChannel.IsGsmOnly) {
                                var commonControlR12WcdmaCellLock =
                                    this.TvpChannel.GetCommonControlFromUE(
                                        new WcdmaBandCapability(OperationType.Get));

                                if (commonControlR12WcdmaCellLock != null) {
                                    var wcdmaBandCapability = new WcdmaBandCapability(commonControlR12WcdmaCellLock);

                                    if (wcdmaBandCapability.Result == CommonControlResult.Success) {
                                        var dataWcdmaTechnology = new Technology(Wcdma.TechnologyDescriptor);

                                        foreach (
                                            var band in
                                                wcdmaBandCapability.HardwareBandCapabilityList) {
                                            dataWcdmaTechnology.Add(band);
                                        }
                                    
                                        this.technolgies.Add(dataWcdmaTechnology);
                                    }
                                }
                            }
                        }
                    }
                }

                // Returns the cached list itself as a sequence, so later reads see the same
                // entries without a new query.
                return this.technolgies.AsEnumerable();
            }
        }

        /// <summary>
        /// Returns null when the technology is neither GSM nor WCDMA, when the channel is not ready
        /// to send, or when the device gives no reply; otherwise it returns the selection parsed
        /// from a fresh Get reply.
        /// </summary>
        public LockInformation GetCurrentLock(TechnologyDescriptor technology) {
            LockInformation lockInformation = null;

            if (technology == Gsm.TechnologyDescriptor) {
                GsmCellSelection gsmCellSelection = null;

                if (this.TvpChannel.IsOkToSendData) {
                    var commonControlGsmCellSelection =
                        this.TvpChannel.GetCommonControlFromUE(
                            new GsmCellSelection(OperationType.Get));

                    if (commonControlGsmCellSelection != null) {
                        gsmCellSelection = new GsmCellSelection(commonControlGsmCellSelection);
                    }
                }

                if (gsmCellSelection != null) {
                    lockInformation = gsmCellSelection.GetCurrentCellSelection();
                }
            }
            else if (technology == Wcdma.TechnologyDescriptor) {
                WcdmaCellSelection wcdmaCellSelection = null;

                if (this.TvpChannel.IsOkToSendData) {
                    var commonControlWcdmaCellSelection =
                        this.TvpChannel.GetCommonControlFromUE(
                            new WcdmaCellSelection(OperationType.Get));

                    if (commonControlWcdmaCellSelection != null) {
                        wcdmaCellSelection = new WcdmaCellSelection(commonControlWcdmaCellSelection);
                    }
                }

                if (wcdmaCellSelection != null) {
                    lockInformation = wcdmaCellSelection.GetCurrentCellSelection();
                }
            }

            return lockInformation;
        }

        public CellSelectionType GetSupportedLockTypes(TechnologyDescriptor technology) {
            // Any technology other than WCDMA, including unsupported ones, gets the GSM lock types
            // rather than an exception.
            if (technology == Wcdma.TechnologyDescriptor) {
                return CellSelectionType.Uarfcn | CellSelectionType.Unlock;
            }

            return CellSelectionType.Arfcn | CellSelectionType.PreventedArfcn;
        }

        public CellSelectionOptions GetSupportedOptions(TechnologyDescriptor technology) {
            // Result is always included; for example GSM yields Result | SelectCell, WCDMA yields
            // Result | IdleLoadBalance, and any other technology gets Result alone.
            var supportedOptions = CellSelectionOptions.Result;

            if (technology == Gsm.TechnologyDescriptor) {
                supportedOptions |= CellSelectionOptions.SelectCell;
            }
            
            if (technology == Wcdma.TechnologyDescriptor) {
                supportedOptions |= CellSelectionOptions.IdleLoadBalance;
            }
            
            return supportedOptions;
        }

        /// <summary>
        /// Sends one Set message per entry, in order, and returns only the outcome of the last
        /// send, so an empty sequence returns false and an earlier failure is masked by a later
        /// success.
        /// </summary>
        public bool Lock(IEnumerable<LockInformation> locks) {
            bool result = false;

            // An exception thrown part way through leaves the messages for earlier entries already
            // sent to the device.
            foreach (var lockInformation in locks) {
                if (lockInformation.Technology == Wcdma.TechnologyDescriptor) {
                    var wcdmaCellSelection = new WcdmaCellSelection(OperationType.Set);
                    
                    // Unlock resets every WCDMA cell selection setting to its default instead of
                    // listing channels.
                    if (lockInformation.CellSelectionType == CellSelectionType.Unlock) {
                        wcdmaCellSelection.AddDefaultIE(DefaultSetting.AllDefault);
                    }
                    else if (lockInformation.CellSelectionType == CellSelectionType.Uarfcn) {
                        bool setUarfcnOnly = true;

                        var cellSelection = lockInformation.CellSelection;
                        var bandChannelDescriptorCollection = new BandChannelDescriptorCollection();

                        foreach (var selection in cellSelection) {
                            bandChannelDescriptorCollection.Add(selection.Channel);

                            // Scrambling codes are accepted only together with a single channel.
                            // When the first selection carries codes, the collection holds one
                            // channel and both elements are added before leaving the loop, so
                            // later selections are dropped. When a later selection carries codes,
                            // the count is already two or more and the method throws.
                            if (selection.Codes.Count() > 0) {
                                if (bandChannelDescriptorCollection.Count == 1) {
                                    var scramblingCodesBytes = new List<byte>();
                                    foreach (var scramblingCode in selection.Codes) {
                                        // Each code is converted with EndianConverter and then
                                        // written by BitConverter as two bytes in host byte order,
                                        // so the element holds two bytes per code in list order.
                                        ushort bigEndianScramblingCode = EndianConverter.ToBigEndian(scramblingCode);
                                        scramblingCodesBytes.AddRange(BitConverter.GetBytes(bigEndianScramblingCode));
                                    }

                                    wcdmaCellSelection.AddUarfcnIE(bandChannelDescriptorCollection);
                                    wcdmaCellSelection.AddScramblingCodeIE(scramblingCodesBytes.ToArray());
                                    setUarfcnOnly = false;
                                    break;
                                }

                                throw new InvalidOperationException(
                                    "Multiple uarfcn values as well as scrambling codes not supported.");
                            }
                        }

                        // Reached when no selection carried codes, so every collected channel goes
                        // into the UARFCN element alone.
                        if (setUarfcnOnly) {
                            wcdmaCellSelection.AddUarfcnIE(bandChannelDescriptorCollection);
                        }
                    }

                    // This result replaces whatever an earlier entry in the loop produced.
                    result = this.SendCommonControlToUe(wcdmaCellSelection);
                }
                else if (lockInformation.Technology == Gsm.TechnologyDescriptor) {
                    var gsmCellSelection = new GsmCellSelection(OperationType.Set);

                    if (lockInformation.CellSelectionType == CellSelectionType.Unlock) {
                        gsmCellSelection.AddDefaultIE(DefaultSetting.AllDefault);
                    }
                    else {
                        // All channels are collected first; the selection type then decides
                        // whether they form an allowed or a prevented ARFCN list.
                        var bandChannelDescriptorCollection = new BandChannelDescriptorCollection();
                        var cellSelection = lockInformation.CellSelection;

                        foreach (var selection in cellSelection) {
                            bandChannelDescriptorCollection.Add(selection.Channel);
                        }

                        if (lockInformation.CellSelectionType == CellSelectionType.Arfcn) {
                            gsmCellSelection.AddAllowedArfcnIE(bandChannelDescriptorCollection);
                        }
                        else if (lockInformation.CellSelectionType == CellSelectionType.PreventedArfcn) {
                            gsmCellSelection.AddPreventedArfcnIE(bandChannelDescriptorCollection);
                        }
                    }

                    result = this.SendCommonControlToUe(gsmCellSelection);
                }
                else {
                    // A technology other than GSM or WCDMA aborts the loop at that entry.
                    throw new InvalidOperationException(
                        "This lock operation is not supported for this addition.");
                }
            }

            return result;
        }

        public CellSelectionType GetCurrentLockType(TechnologyDescriptor technology) {
            // Unlock is returned when the technology is not GSM or WCDMA, when the channel is not
            // ready, or when no reply arrives, so the same value comes back for a failed read and
            // for an unlocked device.
            CellSelectionType cellSelectionType = CellSelectionType.Unlock;

            if (technology == Gsm.TechnologyDescriptor) {
                GsmCellSelection gsmCellSelection = null;

                if (this.TvpChannel.IsOkToSendData) {
                    var commonControlGsmCellSelection =
                        this.TvpChannel.GetCommonControlFromUE(
                            new GsmCellSelection(OperationType.Get));

                    if (commonControlGsmCellSelection != null) {
                        gsmCellSelection = new GsmCellSelection(commonControlGsmCellSelection);
                    }
                }

                if (gsmCellSelection != null) {
                    cellSelectionType = gsmCellSelection.GetCurrentCellSelectionType();
                }
            }
            else if (technology == Wcdma.TechnologyDescriptor) {
                WcdmaCellSelection wcdmaCellSelection = null;

                if (this.TvpChannel.IsOkToSendData) {
                    var commonControlWcdmaCellSelection =
                        this.TvpChannel.GetCommonControlFromUE(
                            new WcdmaCellSelection(OperationType.Get));

                    if (commonControlWcdmaCellSelection != null) {
                        wcdmaCellSelection = new WcdmaCellSelection(commonControlWcdmaCellSelection);
                    }
                }

                if (wcdmaCellSelection != null) {
                    cellSelectionType = wcdmaCellSelection.GetCurrentCellSelectionType();
                }
            }

            return cellSelectionType;
        }

        public int GetMaximumNumberOfChannels(TechnologyDescriptor technology) {
            // Fixed limits with no device query; only GSM and WCDMA are accepted, and any other
            // technology throws.
            var result = 0;

            if (technology == Gsm.TechnologyDescriptor) {
                result = 200;
            }
            else if (technology == Wcdma.TechnologyDescriptor) {
                result = 64;
            }
            else {
                throw new InvalidOperationException(
                        "This lock operation is not supported for this addition.");
            }

            return result;
        }

        public int GetMaximumNumberOfCodes(TechnologyDescriptor technology) {
            var result = 0;

            // GSM locks carry no codes, in line with the GSM branch of Lock, which only reads
            // channels.
            if (technology == Gsm.TechnologyDescriptor) {
                result = 0;
            }
            else if (technology == Wcdma.TechnologyDescriptor) {
                result = 2048;
            }
            else {
                throw new InvalidOperationException(
                        "This lock operation is not supported for this addition.");
            }

            return result;
        }

        public int GetMaximumNumberOfCodesPerChannel(TechnologyDescriptor technology) {
            var result = 0;

            if (technology == Gsm.TechnologyDescriptor) {
                result = 0;
            }
            else if (technology == Wcdma.TechnologyDescriptor) {
                result = 32;
            }
            else {
                throw new InvalidOperationException(
                        "This lock operation is not supported for this addition.");
            }

            return result;
        }

        /// <summary>
        /// Same pattern as the other limits: GSM reports zero, WCDMA a fixed count, and other
        /// technologies throw.
        /// </summary>
        public int GetMaximumNumberOfRanges(TechnologyDescriptor technology) {
            var result = 0;

            if (technology == Gsm.TechnologyDescriptor) {
                result = 0;
            }
            else if (technology == Wcdma.TechnologyDescriptor) {
                result = 4;
            }
            else {
                throw new InvalidOperationException(
                        "This lock operation is not supported for this addition.");
            }

            return result;
        }

        /// <summary>
        /// Returns an empty string for every instance.
        /// </summary>
        public string Information { get { return string.Empty; } }

        /// <summary>
        /// Validates the channel selection if there are restrictions on limitations on the system
        /// For example if the system does not allow Idle Load Balance, and still want to lock Carrier, then API must throw User Error
        /// </summary>
        /// <param name="locks">The locks.</param>
        /// <param name="errormessage">The error message.</param>
        /// <returns>
        /// True if Lock is valid else false
        /// </returns>
        public bool ValidateChannelSelection(IEnumerable<CellSelection> locks, out string errormessage) {
            // No restriction is checked: any input, including an empty or null sequence, passes
            // with an empty message.
            errormessage = string.Empty;
            return true;
        }

        /// <summary>
        /// Gets a value indicating whether this instance is device rebooted after lock command.
        /// </summary>
        /// <value>
        /// <c>true</c> if this instance is device rebooted; otherwise, <c>false</c>.
        /// </value>
        public bool IsDeviceRebooted {
            get {
                // Fixed at false for this addition, whatever Lock sent.
                return false;
            }
        }

        internal R12CellLockAddition(TVPChannel channel, Synchronizer synchronizer)
            : base(channel, synchronizer) {
            // The empty list is what makes the first Capabilities read query the device.
            this.technolgies = new List<Technology>();
        }

        /// <summary>
        /// Maps a band channel to the number used on TVP: Band1900 channels are shifted up by 1024,
        /// so 512 becomes 1536, while other bands keep their number; the result is cast to ushort.
        /// </summary>
        private ushort GetTvpGsmChannelNumber(BandChannelDescriptor bandChannelDescriptor) {
            ushort channelNumber = (ushort)bandChannelDescriptor.ChannelNumber;

            if (bandChannelDescriptor.BandDescriptor.Equals(Gsm.Band1900.Descriptor)) {
                channelNumber = (ushort)(bandChannelDescriptor.ChannelNumber + 1024);
            }
         
            return channelNumber;
        }
    }
}
