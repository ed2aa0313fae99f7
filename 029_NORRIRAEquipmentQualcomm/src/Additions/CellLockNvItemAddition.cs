namespace NORRIRA.Equipment.Qualcomm.Additions
{
    using System;
    using System.Collections.Generic;
    using System.Diagnostics.CodeAnalysis;
    using System.Globalization;
    using System.Linq;
    using System.Text;
    using System.Threading;
    using System.Workflow.Runtime;
    using NORRIRA.Business;
    using NORRIRA.Core.Trace;
    using NORRIRA.Decoder.Messages.Qualcomm;
    using NORRIRA.Domain.Addition;
    using NORRIRA.Equipment.ADB;
    using NORRIRA.Equipment.Qualcomm.Message;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Domain;
    using NORRIRA.DataModel;

    /// <summary>
    /// Support for cell locking by using NV Item writes to files on the phone
    /// </summary>
    internal class CellLockNvItemAddition : QualcommChannelModule, ICellLock
    {
        #region Static constants

        /// <summary>
        /// Path to the where the PCI lock file is located
        /// </summary>
        private const string PciLockPath = "/nv/item_files/modem/lte/rrc/csp/pci_lock";

        /// <summary>
        /// Path to the where the PSC lock file is located
        /// </summary>
        private const string PscLockPath = "/nv/item_files/wcdma/rrc/wcdma_rrc_enable_psc_lock";

        /// <summary>
        /// Path to the where the UARFCN lock file is located
        /// </summary>
        private const string UarfcnLockPath = "/nv/item_files/wcdma/rrc/wcdma_rrc_freq_lock_item";

        /// <summary>
        /// Path to the folder where the LTE ML1 files are located
        /// </summary>
        private const string LteMl1Path = "/nv/item_files/modem/lte/ML1/";

        /// <summary>
        /// The settings related to acquisition after connection release
        /// </summary>
        private const string AcqAfterConnRelease = "acq_after_conn_rel";

        /// <summary>
        /// The disable handover setting is turned off, this means that handover is active
        /// </summary>
        private const byte DisableHandoverOff = 0x00;

        /// <summary>
        /// The disable handover setting is turned on, this means that handover is not possible
        /// </summary>
        private const byte DisableHandoverOn = 0x01;

        #endregion // Static constants

        #region Instance fields

        /// <summary>
        /// Access  to the phone
        /// </summary>
        private readonly IAdbWrapper adbWrapper;

        /// <summary>
        /// A collection of available technologies
        /// </summary>
        private readonly IEnumerable<Technology> capabilities;

        /// <summary>
        /// A flag indicating whether or not device needs rebooting to make changes take effect
        /// </summary>
        private readonly bool needsRebooting;

        /// <summary>
        /// General news about the addition usage
        /// </summary>
        private readonly string information;

        /// <summary>
        /// The android serial number
        /// </summary>
        private readonly string androidSerialNumber;
        #endregion

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="CellLockNvItemAddition"/> class without access to the phone through adb.
        /// </summary>
        /// <param name="capabilities">A collection of available technologies</param>
        /// <param name="needsRebooting">A flag indicating whether or not device needs rebooting to make changes take effect</param>
        internal CellLockNvItemAddition(IEnumerable<Technology> capabilities, bool needsRebooting)
            : this(capabilities, needsRebooting, null, null)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="CellLockNvItemAddition"/> class.
        /// Initializes a new instance of the <see cref="QualcommChannelModule"/> class
        /// </summary>
        /// <param name="capabilities">A collection of available technologies</param>
        /// <param name="needsRebooting">A flag indicating whether or not device needs rebooting to make changes take effect</param>
        /// <param name="adbWrapper">Used to access the phone to help rebooting and changing the NV-items</param>
        /// <param name="androidSerialNumber">A acceses to the phone</param>
        internal CellLockNvItemAddition(IEnumerable<Technology> capabilities, bool needsRebooting, IAdbWrapper adbWrapper, string androidSerialNumber)
        {
            this.androidSerialNumber = androidSerialNumber;
            this.capabilities = capabilities;
            this.adbWrapper = adbWrapper;
            this.needsRebooting = needsRebooting;
            this.information = this.needsRebooting ? string.Format(
                CultureInfo.InvariantCulture, "{0}" + Environment.NewLine + "{1}", Properties.Resources.DeviceWillRebootOnLock, Properties.Resources.CellLockNvItemAdditionInformation) : Properties.Resources.CellLockNvItemAdditionInformation;
        }

        #endregion // Constructor

        #region Public properties
        /// <summary>
        /// Gets the capabilities of the addition
        /// </summary>
        public IEnumerable<Technology> Capabilities
        {
            get
            {
                return this.capabilities;
            }
        } 
        #endregion // Public properties

        #region Public methods

        /// <summary>
        /// Returns the current lock for the specified technology. The search
        /// should include both band and/or channel lock for all supported technology.
        /// </summary>
        /// <param name="technology">Technology to get current locks for</param>
        /// <returns>A lock information object</returns>
        public LockInformation GetCurrentLock(TechnologyDescriptor technology)
        {
            return this.ParseFile(technology);
        }

        /// <summary>
        /// Returns the current lock type for the specified technology.
        /// Only lock information from CSP will be requested here.
        /// Signaling should not be implemented here. Cache should
        /// be used if applicable. Prerequisite to use this
        /// function is that the object has been initialized using Init method.
        /// </summary>
        /// <param name="technology">Technology to get current type for</param>
        /// <returns>The current band lock type</returns>
        public CellSelectionType GetCurrentLockType(TechnologyDescriptor technology)
        {
            CellSelectionType type = CellSelectionType.None;
            LockInformation lockInfo = this.ParseFile(technology);

            if (lockInfo != null)
            {
                type = lockInfo.CellSelectionType;
            }

            return type;
        }

        /// <summary>
        /// Returns the maximum number of channels which the service instance
        /// can lock for a technology. 
        /// </summary>
        /// <param name="technology">A technology</param>
        /// <returns>Maximum number of channels which the service instance can lock.</returns>
        public int GetMaximumNumberOfChannels(TechnologyDescriptor technology)
        {
            return 1;
        }

        /// <summary>
        /// Returns maximum number of codes which the service instance can
        /// lock for the specified technology. This value is restricted
        /// by the function GetMaximumNumberOfChannels to return 0
        /// if the service instance is able to lock channels for this
        /// technology.
        /// </summary>
        /// <param name="technology">A technology</param>
        /// <returns>Maximum number of codes which the service instance can lock</returns>
        public int GetMaximumNumberOfCodes(TechnologyDescriptor technology)
        {
            if (technology == Lte.TechnologyDescriptor)
            {
                return 1;
            }

            return 0;
        }

        /// <summary>
        /// Returns maximum number of codes which the service instance can
        /// lock per channel for the specified technology.
        /// Parameter GetSupportedLockTypes for the specified technology must include CellSelectionType.Code
        /// </summary>
        /// <param name="technology">The technology which to check restrictions on</param>
        /// <returns>Maximum number of codes which the service instance can lock per channel</returns>
        public int GetMaximumNumberOfCodesPerChannel(TechnologyDescriptor technology)
        {
            if (technology == Lte.TechnologyDescriptor)
            {
                return 1;
            }

            return 0;
        }

        /// <summary>
        /// Returns maximum number of codes which the service instance can
        /// lock for the specified technology. This value is restricted
        /// by the function GetMaximumNumberOfChannels to return 0
        /// if the service instance is able to lock channels for this
        /// technology.
        /// </summary>
        /// <param name="technology">The technology which to check restrictions on</param>
        /// <returns>Maximum number of codes which the service instance can lock</returns>
        public int GetMaximumNumberOfRanges(TechnologyDescriptor technology)
        {
            // There is no support for ranges from this addition
            return 0;
        }

        /// <summary>
        /// Checks which CellSelectionTypes are supported for the specified technology
        /// </summary>
        /// <param name="technology">A band descriptor identifying the technology to return supported lock types for</param>
        /// <returns>A supported combination of locking types</returns>
        public CellSelectionType GetSupportedLockTypes(TechnologyDescriptor technology)
        {
            return CellSelectionType.Channel;
        }

        /// <summary>
        /// Checks which CellSelectionOptions are supported for the specified technology
        /// </summary>
        /// <param name="technology">A band descriptor identifying the technology to return supported lock types for</param>
        /// <returns>A supported combination of cell selection options</returns>
        public CellSelectionOptions GetSupportedOptions(TechnologyDescriptor technology)
        {
            if (technology == Lte.TechnologyDescriptor)
            {
                return CellSelectionOptions.AcquisitionControl;
            }

            if (technology == Wcdma.TechnologyDescriptor)
            {
                return CellSelectionOptions.HandoverControl | CellSelectionOptions.IdleSetTimers;
            }

            throw new ArgumentException("Service do not support this technology", "technology");
        }

        /// <summary>
        /// Sets the requested lock. Note this does not enable/disable the lock only set
        /// the configuration for lock when it is enabled (using the EnableLock method). 
        ///
        /// If the lock is currently activated setting a new lock will deactivate the lock.
        /// </summary>
        /// <param name="locks">Lock information</param>
        /// <returns>True if setting the requested lock succeeded, false otherwise</returns>
        public bool Lock(IEnumerable<LockInformation> locks)
        {
            bool allSuccess = true;
            bool success = false;

            LockInformation[] lockSettings = locks as LockInformation[] ?? locks.ToArray();

            foreach (LockInformation lockInformation in lockSettings)
            {
                LockInformation currentLockInformation = this.GetCurrentLock(lockInformation.Technology);
                if (HasLockChanged(currentLockInformation, lockInformation))
                {
                    // Changes needed, either remove from all information or add to configuration item

                    if (lockInformation.Technology == Lte.TechnologyDescriptor)
                    {
                        this.Tracer.Write(TraceCategory.Communication, TraceEventType.Verbose, "ASCOMTMS-CELLLOCK INFORMATION: remove file - path {0}", PciLockPath);
                        allSuccess &= this.RemoveFile(PciLockPath);

                        if (allSuccess)
                        {
                            this.Tracer.Write(TraceCategory.Communication, TraceEventType.Verbose, "ASCOMTMS-CELLLOCK INFORMATION: Lock LTE");
                            allSuccess &= this.LockLte(lockInformation);
                            success = allSuccess;

                            this.Tracer.Write(TraceCategory.Communication, TraceEventType.Verbose, "ASCOMTMS-CELLLOCK INFORMATION: LTE was locked? {0}", success);
                        }
                    }
                    else if (lockInformation.Technology == Wcdma.TechnologyDescriptor)
                    {
                        this.Tracer.Write(TraceCategory.Communication, TraceEventType.Verbose, "ASCOMTMS-CELLLOCK INFORMATION: Remove wcdm PSC from file storage path {0}", PscLockPath);
                        allSuccess &= this.RemoveFile(PscLockPath);

                        if (allSuccess)
                        {
                            this.Tracer.Write(TraceCategory.Communication, TraceEventType.Verbose, "ASCOMTMS-CELLLOCK INFORMATION: Lock WCDMA");
                            allSuccess &= this.LockWcdma(lockInformation);
                            success = allSuccess;

                            this.Tracer.Write(TraceCategory.Communication, TraceEventType.Verbose, "ASCOMTMS-CELLLOCK INFORMATION: WCDMA was locked? {0}", success);
                        }
                    }
                }
            }

            if (success)
            {
                var toLowPower = new ModeChange();
                toLowPower.SetMode(ModeChange.Mode.LowPower);
                this.Tracer.Write(TraceCategory.Communication, TraceEventType.Verbose, "ASCOMTMS-CELLLOCK INFORMATION: Do a low power reset to restart Android OS in LTE mode");
                this.SendRequestWaitForResponse(toLowPower, QualcommModeChangeResponse.Id, null);

                if (this.needsRebooting)
                {
                    if (this.adbWrapper != null)
                    {
                        this.Tracer.Write(TraceCategory.Communication, TraceEventType.Verbose, "ASCOMTMS-CELLLOCK INFORMATION: adbWrapper exist, use it for rebooting");
                        if (!this.adbWrapper.Reboot(this.androidSerialNumber))
                        {
                            this.Tracer.Write(TraceCategory.Communication, TraceEventType.Verbose, "ASCOMTMS-CELLLOCK INFORMATION: adbWrapper not working!");

                            // There is a problem with attaching to android debugger have to do a normal restart
                            this.adbWrapper.ShellCommand(this.androidSerialNumber, "reboot", TimeSpan.FromSeconds(1));
                        }
                    }
                    else
                    {
                        var resetModem = new ModeChange();
                        resetModem.SetMode(ModeChange.Mode.Reset);
                        this.Tracer.Write(TraceCategory.Communication, TraceEventType.Verbose, "ASCOMTMS-CELLLOCK INFORMATION: Do a reset to restart android in DIAG Mode");
                        this.SendRequest(resetModem.Request);
                    }
                }
                else
                {
                    this.SendRequest(new ResetModem().Request);
                }
            }

            return allSuccess;
        }

        /// <summary>
        /// Validates that the specified channels can all be locked when locking two channels at once
        /// </summary>
        /// <param name="locks">The channels to lock on</param>
        /// <param name="errormessage">The message explaining that the channel selection is not valid, empty if valid</param>
        /// <returns>True if the channel combination is valid, false otherwise</returns>
        public bool ValidateChannelSelection(IEnumerable<CellSelection> locks, out string errormessage)
        {
            errormessage = string.Empty;
            return true;
        }

        #endregion // Public methods


        #region Public properties
        
        /// <summary>
        /// Gets a value indicating whether the device needs rebooting for the changes to take effect
        /// </summary>
        public bool IsDeviceRebooted
        {
            get
            {
                return this.needsRebooting;
            }
        }

        /// <summary>
        /// Gets the name of the addition
        /// </summary>
        public Name Name
        {
            get { return new Name("Qualcomm NV File Cellock Addition"); }
        }

        /// <summary>
        /// Gets the information related to the addition
        /// </summary>
        public string Information
        {
            get { return this.information; }
        } 
        #endregion // Public properties

        #region Private methods to check the locks

        /// <summary>
        /// Returns if the users settings are different
        /// </summary>
        /// <param name="currentLockInformation">Current lock information</param>
        /// <param name="lockInformation">Users choice</param>
        /// <returns>If the current info is different from users choice</returns>
        private static bool HasLockChanged(LockInformation currentLockInformation, LockInformation lockInformation)
        {
            bool hasChanged = false;

            if (currentLockInformation == null)
            {
                // There was no locking, only need update if a lock with selected cells is chosen
                if (lockInformation.CellSelectionType == CellSelectionType.None)
                {
                    return false;
                }

                return lockInformation.CellSelection.Any();
            }

            if (currentLockInformation.CellSelection.Count() != lockInformation.CellSelection.Count())
            {
                // When they are unequal channel don't have to ge decoded, we already knows.
                return true;
            }

            if (currentLockInformation.CellSelection.Any() && lockInformation.CellSelection.Any())
            {
                // Lock settings differ in selection type, update needed
                bool onlyOneCellinSelction = currentLockInformation.CellSelectionType != lockInformation.CellSelectionType;

                // Check if changed in locked cells 
                CellSelection currentCellSelectionProperty = currentLockInformation.CellSelection.First();
                CellSelection cellSelectioProperty = lockInformation.CellSelection.First();

                hasChanged = currentCellSelectionProperty.Channel != cellSelectioProperty.Channel;

                if (lockInformation.Technology == Lte.TechnologyDescriptor)
                {
                    // LTE only have PCI locking
                    hasChanged |= HasPciSelectionChanged(currentCellSelectionProperty.Codes.ToList(), cellSelectioProperty.Codes.ToList());
                }
                else if (lockInformation.Technology == Wcdma.TechnologyDescriptor)
                {
                    hasChanged |= HasDisableWcdmaHandoverSelectionChanged(currentLockInformation, lockInformation);
                }

                return hasChanged || onlyOneCellinSelction;
            }

            // No cells selected before or after, no update needed
            return hasChanged;
        }

        /// <summary>
        /// Returns if the Psc Selection of the lock information has changed
        /// </summary>
        /// <param name="currentPcis">Current configuration</param>
        /// <param name="selectedPcis">Users choice</param>
        /// <returns>If the Pci settings has changed</returns>
        private static bool HasPciSelectionChanged(List<ushort> currentPcis, List<ushort> selectedPcis)
        {
            bool hasChanged = false;

            if (currentPcis.Any() && selectedPcis.Any() && currentPcis.Count() == selectedPcis.Count())
            {
                hasChanged = currentPcis.First() != selectedPcis.First();
            }

            return hasChanged;
        }

        /// <summary>
        /// Returns if the DisableHandoverOn of the lock information has changed
        /// </summary>
        /// <param name="currentLockInformation">Current configuration</param>
        /// <param name="lockInformation">Users choice</param>
        /// <returns>If the disable handoff setting has changed</returns>
        private static bool HasDisableWcdmaHandoverSelectionChanged(LockInformation currentLockInformation, LockInformation lockInformation)
        {
            return !(currentLockInformation.DisableHandover == lockInformation.DisableHandover);
        }

        #endregion // Private methods

        #region Parse Lock configuration

        /// <summary>
        /// Return a LockInformation object given a technologu
        /// </summary>
        /// <param name="technology">Technology</param>
        /// <returns>The lock information, for the file path, for the specified technology</returns>
        [SuppressMessage("Microsoft.Naming", "CA2204:Literals should be spelled correctly", MessageId = "itemfiles", Justification = "File path")]
        [SuppressMessage("Microsoft.Naming", "CA2204:Literals should be spelled correctly", MessageId = "wcdmarrcenablepsclock", Justification = "File path")]
        [SuppressMessage("Microsoft.Naming", "CA2204:Literals should be spelled correctly", MessageId = "nv", Justification = "File path")]
        [SuppressMessage("Microsoft.Naming", "CA2204:Literals should be spelled correctly", MessageId = "wcdmarrcfreqlockitem", Justification = "File path")]
        [SuppressMessage("Microsoft.Globalization", "CA1303:Do not pass literals as localized parameters", MessageId = "NORRIRA.Equipment.Qualcomm.Message.EmbeddedFileSystemOperation.#ctor(NORRIRA.Equipment.Qualcomm.Message.EmbeddedFileSystemOperation+Operation,System.String)", Justification = "File path")]
        [SuppressMessage("Microsoft.Naming", "CA2204:Literals should be spelled correctly", MessageId = "pcilock", Justification = "File path")]
        private LockInformation ParseFile(TechnologyDescriptor technology)
        {
            LockInformation lockInformation = null;

            // Locks are only read for LTE and WCDMA
            if (technology == Lte.TechnologyDescriptor)
            {
                lockInformation = this.GetLteLockInformation(technology);
            }
            else if (technology == Wcdma.TechnologyDescriptor)
            {
                lockInformation = this.GetWcdmaLockInformation(technology);
            }

            return lockInformation;
        }

        /// <summary>
        /// Return a LockInformation object given a wcdma technology
        /// </summary>
        /// <param name="technology">Technology</param>
        /// <returns>The lock information, for the file path, for the specified technology</returns>
        [SuppressMessage("Microsoft.Globalization", "CA1303:Do not pass literals as localized parameters", Justification = "The folder path should not be in a resource file")]
        [SuppressMessage("Microsoft.Naming", "CA2204:Literals should be spelled correctly", Justification = "Path to file")]
        private LockInformation GetWcdmaLockInformation(TechnologyDescriptor technology)
        {
            var readPscLock = new EmbeddedFileSystemOperation(EmbeddedFileSystemOperation.Operation.ReadFile, PscLockPath);
            IEnumerable<CellSelection> cellSelections = Enumerable.Empty<CellSelection>();
            CellSelectionType cellSelectionType = CellSelectionType.None;
            bool disableHandover = false;

            this.Tracer.Write(TraceCategory.Communication, TraceEventType.Verbose, "ASCOMTMS-CELLLOCK INFORMATION: Read PSC-lock file path {0}", PscLockPath);

            this.SendRequestWaitForResponse(readPscLock, QualcommEmbeddedFileSystemOperationResponse.Id, msg =>
                {
                    var pscLockResponse = (QualcommEmbeddedFileSystemOperationResponse)msg;
                    if (pscLockResponse.TryDecodeMessage() && pscLockResponse.OptionalReadFile != null && pscLockResponse.OptionalReadFile.SequenceNumber == 0)
                    {
                        QualcommEmbeddedFileSystemOperationResponse.TagReadFile pscLockFile = pscLockResponse.OptionalReadFile;
                        if (pscLockFile.OptionalTotalLength.HasValue && pscLockFile.OptionalTotalLength.Value == 2)
                        {
                            cellSelectionType = CellSelectionType.Channel;

                            var cursor = new Cursor<byte>((int)pscLockFile.DataLength);
                            byte[] data = pscLockFile.Data.ToArray();

                            ushort uarfcn = DataBitConverter.ToUInt16LittleEndian(data, cursor);

                            Technology capability = this.Capabilities.First(t => t.Descriptor == technology);
                            BandChannel channel = CellLockChannelHelper.FindChannel(capability.Bands, uarfcn, false);

                            if (channel != null)
                            {
                                cellSelections = new List<CellSelection> { new CellSelection(channel.Descriptor, Enumerable.Empty<ushort>()) };

                                this.Tracer.Write(TraceCategory.Communication, TraceEventType.Verbose, "ASCOMTMS-CELLLOCK INFORMATION: Success found Downlink EARFCN lock information: {0}", uarfcn);
                            }
                            else
                            {
                                this.Tracer.Write(TraceCategory.Communication, TraceEventType.Error, "ASCOMTMS-CELLLOCK INFORMATION: Problem Cannot decode channel {0} and this will end up not having a Psc lock", uarfcn);
                                return false;
                            }
                        }

                        this.Tracer.Write(TraceCategory.Communication, TraceEventType.Verbose, "ASCOMTMS-CELLLOCK INFORMATION: Read PSC-lock file completed");
                        return true;
                    }

                    this.Tracer.Write(TraceCategory.Communication, TraceEventType.Verbose, "ASCOMTMS-CELLLOCK INFORMATION: Problem Failed to read Psc file. Cannot decode message {0}", pscLockResponse.TryDecodeMessage());

                    return false;
                });

            var readDisableHandOver = new EmbeddedFileSystemOperation(EmbeddedFileSystemOperation.Operation.ReadFile, UarfcnLockPath);

            this.Tracer.Write(TraceCategory.Communication, TraceEventType.Verbose, "ASCOMTMS-CELLLOCK INFORMATION: Read DisableHandoff-lock file path {0}", UarfcnLockPath);

            this.SendRequestWaitForResponse(readDisableHandOver, QualcommEmbeddedFileSystemOperationResponse.Id, msg =>
                {
                    var response = (QualcommEmbeddedFileSystemOperationResponse)msg;
                    if (response.TryDecodeMessage() && response.OptionalReadFile != null && response.OptionalReadFile.SequenceNumber == 0)
                    {
                        QualcommEmbeddedFileSystemOperationResponse.TagReadFile disableHandoverOnFile = response.OptionalReadFile;
                        if (disableHandoverOnFile.OptionalTotalLength.HasValue && disableHandoverOnFile.OptionalTotalLength.Value == 1)
                        {
                            var cursor = new Cursor<byte>((int)disableHandoverOnFile.DataLength);
                            byte[] data = disableHandoverOnFile.Data.ToArray();

                            disableHandover = DataBitConverter.ToByteLittleEndian(data, cursor) == 1;

                            this.Tracer.Write(TraceCategory.Communication, TraceEventType.Verbose, "ASCOMTMS-CELLLOCK INFORMATION: Success found DisableHandoff lock information: {0}", disableHandover);
                        }

                        this.Tracer.Write(TraceCategory.Communication, TraceEventType.Verbose, "ASCOMTMS-CELLLOCK INFORMATION: Read DisableHandoff-lock file completed");
                        return true;
                    }

                    this.Tracer.Write(TraceCategory.Communication, TraceEventType.Verbose, "ASCOMTMS-CELLLOCK INFORMATION: Problem Failed to read UAFCN lock. Cannot decode message {0}", response.TryDecodeMessage());
                    return false;
                });

            LockInformation lockInformation = new LockInformation(cellSelectionType, technology, Enumerable.Empty<CellRangeSelection>(), cellSelections, disableHandover);
            return lockInformation;
        }

        /// <summary>
        /// Return a LockInformation object given a lte technology
        /// </summary>
        /// <param name="technology">Technology</param>
        /// <returns>LockInformation, if any, for the specified technology</returns>
        [SuppressMessage("Microsoft.Naming", "CA2204:Literals should be spelled correctly", Justification = "Path to file")]
        [SuppressMessage("Microsoft.Globalization", "CA1303:Do not pass literals as localized parameters", Justification = "The folder path should not be in a resource file")]
        private LockInformation GetLteLockInformation(TechnologyDescriptor technology)
        {
            var readPciLock = new EmbeddedFileSystemOperation(EmbeddedFileSystemOperation.Operation.ReadFile, PciLockPath);

            LockInformation lockInformation = null;

            this.Tracer.Write(TraceCategory.Communication, TraceEventType.Verbose, "ASCOMTMS-CELLLOCK INFORMATION: Read PCI-lock file path {0}", PciLockPath);

            this.SendRequestWaitForResponse(readPciLock, QualcommEmbeddedFileSystemOperationResponse.Id, msg =>
                {
                    var pciFileResponse = (QualcommEmbeddedFileSystemOperationResponse)msg;

                    // According to Qualcom documentation this should be the first package
                    if (pciFileResponse.TryDecodeMessage() && pciFileResponse.OptionalReadFile != null && pciFileResponse.OptionalReadFile.SequenceNumber == 0)
                    {
                        QualcommEmbeddedFileSystemOperationResponse.TagReadFile pciFile = pciFileResponse.OptionalReadFile;
                        CellSelectionType cellSelectionType;
                        IEnumerable<CellSelection> cellSelections;

                        if (pciFile.OptionalTotalLength.HasValue && pciFile.OptionalTotalLength.Value == 4) // Also Ok for zero... This mean current lock is disabled
                        {
                            cellSelectionType = CellSelectionType.Channel;

                            var cursor = new Cursor<byte>((int)pciFile.DataLength);
                            byte[] data = pciFile.Data.ToArray();

                            ushort downlinkEarfcn = DataBitConverter.ToUInt16LittleEndian(data, cursor);
                            ushort pci = DataBitConverter.ToUInt16LittleEndian(data, cursor);

                            Technology capability = this.Capabilities.First(t => t.Descriptor == technology);
                            BandChannel channel = CellLockChannelHelper.FindChannel(capability.Bands, downlinkEarfcn, false);

                            if (channel != null)
                            {
                                cellSelections = new List<CellSelection> { new CellSelection(channel.Descriptor, new List<ushort> { pci }) };

                                this.Tracer.Write(TraceCategory.Communication, TraceEventType.Verbose, "ASCOMTMS-CELLLOCK INFORMATION: Success found PCI lock information {0} and {1}", downlinkEarfcn, pci);
                            }
                            else
                            {
                                this.Tracer.Write(TraceCategory.Communication, TraceEventType.Error, "ASCOMTMS-CELLLOCK INFORMATION: Problem Cannot decode channel {0} ", downlinkEarfcn);
                                return false;
                            }
                        }
                        else
                        {
                            cellSelectionType = CellSelectionType.None;
                            cellSelections = Enumerable.Empty<CellSelection>();
                        }

                        lockInformation = new LockInformation(cellSelectionType, technology, Enumerable.Empty<CellRangeSelection>(), cellSelections, false);
                        this.Tracer.Write(TraceCategory.Communication, TraceEventType.Verbose, "ASCOMTMS-CELLLOCK INFORMATION: Completed new LockInformation object for LTE to return from parser");
                        return true;
                    }

                    this.Tracer.Write(TraceCategory.Communication, TraceEventType.Verbose, "ASCOMTMS-CELLLOCK INFORMATION: Problem Failed to read PCI-lock that should exist. Cannot decode the file. {0}", pciFileResponse.TryDecodeMessage());
                    return false;
                });
            return lockInformation;
        }

        #endregion

        #region Private method to manipulate the files

        /// <summary>
        /// Delete specified path
        /// </summary>
        /// <param name="path">Path to the file to remove</param>
        /// <returns>True removal successful, false otherwise</returns>
        private bool RemoveFile(string path)
        {
            var removePciFileRequest = new EmbeddedFileSystemOperation(EmbeddedFileSystemOperation.Operation.RemoveFile, path);

            return this.SendRequestWaitForResponse(
                removePciFileRequest, QualcommEmbeddedFileSystemOperationResponse.Id, msg =>
                {
                    var response = (QualcommEmbeddedFileSystemOperationResponse)msg;
                    if (response.TryDecodeMessage())
                    {
                        // Either it was removed, or it did not exist which is no problem
                        if (response.Status == EmbeddedFileSystemOperationStatus.Success || response.Status == EmbeddedFileSystemOperationStatus.NfsStatusNonExistant)
                        {
                            this.Tracer.Write(TraceCategory.Communication, TraceEventType.Verbose, "ASCOMTMS-CELLLOCK INFORMATION: Success Removed config file at path {0}", path);
                            return true;
                        }
                    }
                    
                    this.Tracer.Write(TraceCategory.Communication, TraceEventType.Verbose, "ASCOMTMS-CELLLOCK INFORMATION: Weird Failed to remove file. Cannot decode message {0}", response.TryDecodeMessage());

                    return false;
                });
        }

        /// <summary>
        /// Write configuration file
        /// </summary>
        /// <param name="path">Path to file</param>
        /// <param name="contents">Content to be written to file</param>
        /// <returns>True write successful, false otherwise</returns>
        private bool WriteFile(string path, byte[] contents)
        {
            var fileRequest = new EmbeddedFileSystemOperation.WriteFile(path, contents);
            var request = new EmbeddedFileSystemOperation(fileRequest);

            return this.SendRequestWaitForResponse(request, QualcommEmbeddedFileSystemOperationResponse.Id, msg =>
                {
                    var response = (QualcommEmbeddedFileSystemOperationResponse)msg;

                    if (response.TryDecodeMessage() && response.OptionalWriteFileSequenceNumber != null)
                    {
                        this.Tracer.Write(TraceCategory.Communication, TraceEventType.Verbose, "ASCOMTMS-CELLLOCK INFORMATION: Success put configuration file at path {0}", path);
                        return true;
                    }

                    this.Tracer.Write(TraceCategory.Communication, TraceEventType.Verbose, "ASCOMTMS-CELLLOCK INFORMATION: Problem could not write file succesfully, did I managed to write? {0}", response.TryDecodeMessage());
                    return false;
                });
        }

        /// <summary>
        /// Create a WCDMA cell selection lock
        /// </summary>
        /// <param name="info">The cell selection info</param>
        /// <returns>True if WCDMA lock is successful, false otherwise</returns>
        [SuppressMessage("Microsoft.Globalization", "CA1303:Do not pass literals as localized parameters", Justification = "Only used to get a good log trace, all the string will be the same on all languages")]
        private bool LockWcdma(LockInformation info)
        {
            bool success = false;

            if (info.CellSelectionType == CellSelectionType.None)
            {
                this.Tracer.Write(TraceCategory.Communication, TraceEventType.Verbose, "ASCOMTMS-CELLLOCK INFORMATION: No lock but remove lock file path {0}", PscLockPath);
                success = this.RemoveFile(PscLockPath);
                this.Tracer.Write(TraceCategory.Communication, TraceEventType.Verbose, "ASCOMTMS-CELLLOCK INFORMATION: Remove success? {0}", success);
            }
            else if (info.CellSelectionType == CellSelectionType.Channel)
            {
                UInt16 uarfcn = 0;
                // Needed for sonar z. UI handles the selection of 1 cell selection if the addition claims
                // to support it (which it does in this case). They are both just channel so it will be chosen
                // first
                CellSelection channel = info.CellSelection.FirstOrDefault();

                if (channel != null)
                {
                    uarfcn = (UInt16)channel.Channel.ChannelNumber;
                    this.Tracer.Write(TraceCategory.Communication, TraceEventType.Verbose, "ASCOMTMS-CELLLOCK INFORMATION: Lock on downlink EARFCN {0} no PSC lock add PSC-lock file path {1}", uarfcn, PscLockPath);
                    success = this.WriteFile(PscLockPath, BitConverter.GetBytes(uarfcn));

                    this.Tracer.Write(TraceCategory.Communication, TraceEventType.Verbose, "ASCOMTMS-CELLLOCK INFORMATION: Write success? {0}", success);
                }
                else
                {
                    this.Tracer.Write(TraceCategory.Communication, TraceEventType.Error, "ASCOMTMS-CELLLOCK INFORMATION: Problem Channel is Null, should not get here");
                }
            }

            // One can only disable handover for one channel. When we have channel lock it will apply to that only.
            // When we have no lock, it will apply to all channel at the same time.
            // So there is no first of pair seclection to do to disable handover.
            byte[] handover = info.DisableHandover ? new[] { DisableHandoverOn } : new[] { DisableHandoverOff };

            this.Tracer.Write(TraceCategory.Communication, TraceEventType.Verbose, "ASCOMTMS-CELLLOCK INFORMATION: Disable hanover status {0} add file to UARFCN-lock path", handover);
            success &= this.WriteFile(UarfcnLockPath, handover);

            this.Tracer.Write(TraceCategory.Communication, TraceEventType.Verbose, "ASCOMTMS-CELLLOCK INFORMATION: Diable handover success? {0}", success);

            return success;
        }

        /// <summary>
        /// Create a LTE cell selection lock
        /// </summary>
        /// <param name="info">The cell selection info</param>
        /// <returns>True if LTE lock is successful, false otherwise</returns>
        [SuppressMessage("Microsoft.Globalization", "CA1303:Do not pass literals as localized parameters", Justification = "Only used to get a good log trace, all the string will be the same on all languages")]
        private bool LockLte(LockInformation info)
        {
            bool success = false;

            if (info.CellSelectionType == CellSelectionType.None)
            {
                this.Tracer.Write(TraceCategory.Communication, TraceEventType.Verbose, "ASCOMTMS-CELLLOCK INFORMATION: No lock but remove lock file path {0}", PciLockPath);
                success = this.RemoveFile(PciLockPath);

                this.Tracer.Write(TraceCategory.Communication, TraceEventType.Verbose, "ASCOMTMS-CELLLOCK INFORMATION: Remove success? {0}", success);
            }

            CellSelection cell = info.CellSelection.FirstOrDefault();

            this.RemoveAcquisitionAfterConnectionRelease();

            this.GetAcquisitionAfterConnectionRelease();

            // If can PCI-lock we need to have a Tune-away timer... Again if we have correct data!!
            if (info.CellSelectionType == CellSelectionType.Channel)
            {
                // Always bad to cast this way but we can do it now:
                ushort downlinkEarfcn;
                if (cell != null)
                {
                    downlinkEarfcn = (UInt16)cell.Channel.ChannelNumber;
                }
                else
                {
                    this.Tracer.Write(TraceCategory.Communication, TraceEventType.Error, "ASCOMTMS-CELLLOCK INFORMATION: Problem Cell is Null, should not get here");
                    return false;
                }

                // Otherwise it is it not possible to opt for PCI locking
                if (cell.Codes.Any())
                {
                    ushort pci = cell.Codes.First();

                    var fileContent = new List<byte>();
                    fileContent.AddRange(BitConverter.GetBytes(downlinkEarfcn));
                    fileContent.AddRange(BitConverter.GetBytes(pci));

                    this.Tracer.Write(TraceCategory.Communication, TraceEventType.Verbose, "ASCOMTMS-CELLLOCK INFORMATION: Lock on downlink EARFCN {0} and pci {1} add PCI-lock file path {2}", downlinkEarfcn, pci, PciLockPath);
                    success = this.WriteFile(PciLockPath, fileContent.ToArray());

                    this.Tracer.Write(TraceCategory.Communication, TraceEventType.Verbose, "ASCOMTMS-CELLLOCK INFORMATION: Write success? {0}", success);
                    // If success we need to configure Acquisition after Connection release!
                    if (success)
                    {
                        success = this.SetAcquisitionAfterConnectionRelease();

                        this.Tracer.Write(TraceCategory.Communication, TraceEventType.Verbose, "ASCOMTMS-CELLLOCK INFORMATION: Acquisition after connection set success? {0}", success);
                    }
                }
                else
                {
                    this.Tracer.Write(TraceCategory.Communication, TraceEventType.Error, "ASCOMTMS-CELLLOCK INFORMATION: Problem No Code, should not get here");
                }
            }

            return success;
        }

        #region Private to NV-file manipulation with LTE Acquisition

        /// <summary>
        /// Creates the LTE ML1 folder. An already existing folder also counts as success.
        /// </summary>
        /// <returns>True if the folder was created or already existed</returns>
        [SuppressMessage("Microsoft.Globalization", "CA1303:Do not pass literals as localized parameters", MessageId = "NORRIRA.Equipment.Qualcomm.Message.EmbeddedFileSystemOperation.#ctor(NORRIRA.Equipment.Qualcomm.Message.EmbeddedFileSystemOperation+Operation,System.String)", Justification = "This should not be in a resource since it's a constant")]
        private bool CreateLteMl1Folder()
        {
            var createLteMl1Folder = new EmbeddedFileSystemOperation(EmbeddedFileSystemOperation.Operation.CreateDirectory, LteMl1Path);

            return this.SendRequestWaitForResponse(createLteMl1Folder, QualcommEmbeddedFileSystemOperationResponse.Id, msg =>
                {
                    var response = (QualcommEmbeddedFileSystemOperationResponse)msg;
                    if (response.TryDecodeMessage())
                    {   
                        // Either it was created, or it already existed which is no problem
                        if (response.Status == EmbeddedFileSystemOperationStatus.Success || response.Status == EmbeddedFileSystemOperationStatus.NfsStatusExists)
                        {
                            this.Tracer.Write(TraceCategory.Communication, TraceEventType.Verbose, "ASCOMTMS-CELLLOCK INFORMATION: Success folders was created");
                            return true;
                        }
                    }

                    this.Tracer.Write(TraceCategory.Communication, TraceEventType.Verbose, "ASCOMTMS-CELLLOCK INFORMATION: Weird! Failed to folder.");

                    return false;
                });
        }

        /// <summary>
        /// Return Acquisition After Connection Release, so this give the knowledge if it get configured correctly or not
        /// </summary>
        /// <value>The values from Acquisition After Connection Release</value>
        [SuppressMessage("Microsoft.Naming", "CA2204:Literals should be spelled correctly", MessageId = "itemfiles", Justification = "This is the name")]
        [SuppressMessage("Microsoft.Globalization", "CA1303:Do not pass literals as localized parameters", MessageId = "NORRIRA.Equipment.Qualcomm.Message.EmbeddedFileSystemOperation.#ctor(NORRIRA.Equipment.Qualcomm.Message.EmbeddedFileSystemOperation+Operation,System.String)", Justification = "Not in a resource, it's constant")]
        [SuppressMessage("Microsoft.Naming", "CA2204:Literals should be spelled correctly", MessageId = "nv", Justification = "This is the name")]
        [SuppressMessage("Microsoft.Naming", "CA2204:Literals should be spelled correctly", MessageId = "acqafterconnrel", Justification = "This is the name")]
        private byte[] GetAcquisitionAfterConnectionRelease()
        {
            byte[] contents = null;
            var requestGetAcqAfterConnRel = new EmbeddedFileSystemOperation(EmbeddedFileSystemOperation.Operation.ReadFile, LteMl1Path + AcqAfterConnRelease);
            this.Tracer.Write(TraceCategory.Communication, TraceEventType.Verbose, "ASCOMTMS-CELLLOCK INFORMATION: Read the acquisition after connection release file");

            this.SendRequestWaitForResponse(requestGetAcqAfterConnRel, QualcommEmbeddedFileSystemOperationResponse.Id, msg =>
                {
                    var response = (QualcommEmbeddedFileSystemOperationResponse)msg;

                    // According to Qualcom documentation this should be the first package
                    if (response.TryDecodeMessage() && response.OptionalReadFile != null && response.OptionalReadFile.SequenceNumber == 0)
                    {
                        QualcommEmbeddedFileSystemOperationResponse.TagReadFile pciFile = response.OptionalReadFile;

                        if (pciFile.OptionalTotalLength.HasValue)
                        {
                            this.Tracer.Write(TraceCategory.Communication, TraceEventType.Verbose, "ASCOMTMS-CELLLOCK INFORMATION: Success read acquisition after connection release file");
                            contents = pciFile.Data.ToArray();
                            return true;
                        }
                    }

                    return false;
                });
            return contents;
        }


        /// <summary>
        /// Configure the acquisition after connection release, so the phone is good at getting back into the locked LTE cell
        /// </summary>
        /// <returns>If the configuration was possible or not</returns>
        private bool SetAcquisitionAfterConnectionRelease()
        {
            // The file should contain the below.
            byte[] posWantToBeWritten = new byte[] { 0x60, 0xEA, 0x00, 0x00 };

            // The folder has to exist before the file can be written
            if (!this.CreateLteMl1Folder() || !this.WriteFile(LteMl1Path + AcqAfterConnRelease, posWantToBeWritten))
            {
                return false;
            }

            byte[] readContent = this.GetAcquisitionAfterConnectionRelease();

            // Now we have to chec if we could suceed.
            if (readContent != null)
            {
                if (readContent.Length == 4)
                {
                    if (readContent[0] == 0x60 && readContent[1] == 0xEA)
                    {
                        return true;
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// Remove the acquisition after connection release
        /// </summary>
        /// <returns>True if removal was successful, false otherwise</returns>
        private bool RemoveAcquisitionAfterConnectionRelease()
        {
            return this.RemoveFile(LteMl1Path + AcqAfterConnRelease);
        }
        #endregion
        #endregion // Private methods
    }
}
