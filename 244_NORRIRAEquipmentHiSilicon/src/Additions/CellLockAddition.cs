/*
 * Locks the modem to LTE cells or frequencies. Lock switches the radio off and sends either one
 * unlock request or a series of lock requests. It then always waits three seconds and switches the
 * radio back on, folding every send into one success flag. The limit and option queries pass
 * straight through to the CellLockConfiguration given at construction. The technology arguments
 * are ignored throughout.
 */
namespace NORRIRA.Equipment.HiSilicon.Additions
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Threading;

    using NORRIRA.Business;
    using NORRIRA.Core.Synchronization;
    using NORRIRA.Core.Trace;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Addition;
    using NORRIRA.Equipment.HiSilicon.Enums;
    using NORRIRA.Equipment.HiSilicon.Frames;

    [Serializable]
    public class CellLockAddition : HiSiliconAdditionBase, ICellLock
    {
        public IEnumerable<Technology> Capabilities
        {
            get { return this.configuration.Capabilities; }
        }

        /// <summary>
        /// Not serialized, so after deserialization it reads null until Lock runs again.
        /// </summary>
        [NonSerialized]
        private LockInformation currentLock =  null;

        public LockInformation GetCurrentLock(TechnologyDescriptor technology)
        {
            return this.currentLock;
        }

        public CellSelectionType GetCurrentLockType(TechnologyDescriptor technology)
        {
            return CurrentLockType;
        }

        public int GetMaximumNumberOfChannels(TechnologyDescriptor technology)
        {
            return this.configuration.GetMaximumNumberOfChannels;
        }

        public int GetMaximumNumberOfCodes(TechnologyDescriptor technology)
        {
            return this.configuration.GetMaximumNumberOfCodes;
        }

        public int GetMaximumNumberOfCodesPerChannel(TechnologyDescriptor technology)
        {
            return this.configuration.GetMaximumNumberOfCodesPerChannel;
        }

        public int GetMaximumNumberOfRanges(TechnologyDescriptor technology)
        {
            return this.configuration.GetMaximumNumberOfRanges;
        }

        public CellSelectionType GetSupportedLockTypes(TechnologyDescriptor technology)
        {
            return this.configuration.GetSupportedLockTypes;
        }

        public CellSelectionOptions GetSupportedOptions(TechnologyDescriptor technology)
        {
            return this.configuration.GetSupportedOptions;
        }

        /// <summary>
        /// Each step is joined with &amp;=, so every later command is still sent after an earlier
        /// one fails, and any failure makes the whole call return false.
        /// </summary>
        public bool Lock(IEnumerable<LockInformation> locks)
        {
            bool success = true;

            success &= this.TurnOffRadio();

            IList<LockInformation> lockList = locks as IList<LockInformation> ?? locks.ToList();
            // CurrentLockType is the constant None, so an unlock is sent when every entry asks for
            // None, or when the sequence is empty, since All is true on an empty list.
            if (lockList.All(lockInformation => lockInformation.CellSelectionType == CurrentLockType))
            {
                LockNetRequest request;

                // An unlock clears the lock with zeroed channel and code fields and does not
                // change currentLock.
                request = new LockNetRequest(LockStatus.Unlock, LockType.LockCell, BandIndicator.None, 0, 0, 0, 0, 0);
                success &= this.Channel.SendCommandToAgent(request);
            }
            else
            {
                Frequency frequency;
                foreach (LockInformation lockInformation in lockList)
                {
                    // Set for every entry, even one that sends nothing, so afterwards it holds the
                    // last entry in the list.
                    this.currentLock = lockInformation;

                    foreach (CellSelection cellSelection in lockInformation.CellSelection)
                    {
                        BandChannelDescriptor channel = cellSelection.Channel;
                        // Entries with no channel, no band or an EARFCN that cannot be converted
                        // are skipped without a failure or a trace.
                        if (channel != null)
                        {
                            BandDescriptor band = channel.BandDescriptor;
                            if (band != null)
                            {
                                BandIndicator bandIndicator = BandConverter.GetBandIndicator(band);

                                if (Lte.TryGetFrequency(new Earfcn(channel.ChannelNumber), out frequency))
                                {
                                    double? mhz = frequency.Megahertz;
                                    // The request takes the frequency in tenths of a megahertz.
                                    // For example, 2140.0 MHz becomes 21400, which fits in a
                                    // ushort. The cast drops any fraction, and a null frequency
                                    // gives 0.
                                    double? x = mhz * 10;
                                    ushort y = (ushort)(x ?? 0);

                                    if (cellSelection.Codes.Any())
                                    {
                                        // Only the first code is used; any other codes for this
                                        // channel are ignored.
                                        ushort c = cellSelection.Codes.First();
                                        LockNetRequest request = new LockNetRequest(LockStatus.Lock, LockType.LockCell, bandIndicator, c, y, 0, 0, 0);
                                        success &= this.Channel.SendCommandToAgent(request);

                                        // Sent right after the cell lock, carrying 1 to disable
                                        // handover or 0 to allow it, together with the same code.
                                        ForceHandoverAndCellReselectionRequest reselectionRequest = new ForceHandoverAndCellReselectionRequest((byte)(lockInformation.DisableHandover ? 1 : 0), c);
                                        success &= this.Channel.SendCommandToAgent(reselectionRequest);
                                    }
                                    else
                                    {
                                        // With no codes, only the frequency is locked.
                                        LockNetRequest request = new LockNetRequest(LockStatus.Lock, LockType.LockFrequency, bandIndicator, y, 0, 0, 0, 0);
                                        success &= this.Channel.SendCommandToAgent(request);
                                    }
                                }
                            }
                        }
                    }
                }
            }

            // Blocks the calling thread for three seconds on every path, including the unlock path
            // and after failed sends.
            Thread.Sleep(3000);
            success &= this.TurnOnRadio();

            if (!success)
            {
                Tracer.Write(TraceCategory.HiSilicon, TraceEventType.Error, "Failed to lock frequency");
            }
            return success;
        }

        /// <summary>
        /// Always None, so GetCurrentLockType reports None no matter what Lock last did.
        /// </summary>
        private const CellSelectionType CurrentLockType = CellSelectionType.None;

        /// <summary>
        /// Accepts every selection and always returns an empty message.
        /// </summary>
        public bool ValidateChannelSelection(IEnumerable<CellSelection> locks,  out string errormessage)
        {
            errormessage = String.Empty;
            return true;
        }

        private readonly CellLockConfiguration configuration;

        public string Information
        {
            get { return String.Empty; }
        }

        public bool IsDeviceRebooted
        {
            // Always false.
            get { return false; }
        }

        public CellLockAddition(HiSiliconChannel channel, Synchronizer synchronizer, CellLockConfiguration configuration)
            : base(channel, synchronizer)
        {
            this.configuration = configuration;
        }

        protected override void OnDispose(bool disposing)
        {
        }
    }
}
