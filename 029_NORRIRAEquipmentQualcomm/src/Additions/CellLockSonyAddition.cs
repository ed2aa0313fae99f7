/*
 * Routes cell lock queries and lock requests to per-technology modules held in a dictionary keyed
 * by TechnologyDescriptor. Every per-technology getter looks the technology up and returns a
 * fallback instead of failing when no module is registered: null for the current lock, All for
 * lock types and options, and zero for the channel, code and range limits. Nothing in the class
 * adds modules itself; entries come through the public Modules dictionary. Disposal disposes every
 * registered module and empties the dictionary.
 */
namespace NORRIRA.Equipment.Qualcomm.Additions
{
    using System;
    using System.Collections.Generic;
    using System.Linq;

    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Addition;
    using NORRIRA.Domain.ServiceModel;

    public class CellLockSonyAddition : QualcommChannelModule, ICellLock, IAddition
    {
        /// <summary>
        /// Holds at most one module per technology, since the descriptor is the key.
        /// </summary>
        private readonly Dictionary<TechnologyDescriptor, ICellLockModule> modules;

        public CellLockSonyAddition()
        {
            this.modules = new Dictionary<TechnologyDescriptor, ICellLockModule>();
        }

        public NORRIRA.DataModel.Name Name
        {
            get { return new Name("CellLockSonyAddition"); }
        }

        public LockInformation GetCurrentLock(TechnologyDescriptor technology)
        {
            LockInformation lockInformation = null;
            ICellLockModule module;
            if (this.modules.TryGetValue(technology, out module))
            {
                lockInformation = module.CurrentLock;
            }

            return lockInformation;
        }

        public CellSelectionType GetCurrentLockType(TechnologyDescriptor technology)
        {
            var cellSelectionType = CellSelectionType.All;
            ICellLockModule module;
            if (this.modules.TryGetValue(technology, out module))
            {
                cellSelectionType = module.CurrentLockType;
            }

            return cellSelectionType;
        }

        public CellSelectionOptions GetSupportedOptions(TechnologyDescriptor technology)
        {
            var flags = CellSelectionOptions.All;
            ICellLockModule module;
            if (this.modules.TryGetValue(technology, out module))
            {
                flags = module.SupportedOptions;
            }

            return flags;
        }

        public CellSelectionType GetSupportedLockTypes(TechnologyDescriptor technology)
        {
            var types = CellSelectionType.All;
            ICellLockModule module;
            if (this.modules.TryGetValue(technology, out module))
            {
                types = module.SupportedLockType;
            }

            return types;
        }

        /// <summary>
        /// Each lock is handed to the module for its technology; locks whose technology has no
        /// module are skipped and do not affect the result. The &amp;= operator does not
        /// short-circuit, so every matching module is still called after a failure. For example,
        /// with two locks where the first module returns false and the second returns true, both
        /// are applied and the result is false. An empty sequence returns true.
        /// </summary>
        public bool Lock(IEnumerable<LockInformation> locks)
        {
            bool success = true;
            ICellLockModule module;
            foreach (var @lock in locks)
            {
                if (this.modules.TryGetValue(@lock.Technology, out module))
                {
                    success &= module.Lock(@lock);
                }
            }

            return success;
        }

        public int GetMaximumNumberOfChannels(TechnologyDescriptor technology)
        {
            var channels = 0;
            ICellLockModule module;
            if (this.modules.TryGetValue(technology, out module))
            {
                channels = module.MaximumNumberOfChannels;
            }

            return channels;
        }

        public int GetMaximumNumberOfCodes(TechnologyDescriptor technology)
        {
            var codes = 0;
            ICellLockModule module;
            if (this.modules.TryGetValue(technology, out module))
            {
                codes = module.MaximumNumberOfCodes;
            }

            return codes;
        }

        public int GetMaximumNumberOfCodesPerChannel(TechnologyDescriptor technology)
        {
            var codesPerChannel = 0;
            ICellLockModule module;
            if (this.modules.TryGetValue(technology, out module))
            {
                codesPerChannel = module.MaximumNumberOfCodesPerChannel;
            }

            return codesPerChannel;
        }

        public int GetMaximumNumberOfRanges(TechnologyDescriptor technology)
        {
            var ranges = 0;
            ICellLockModule module;
            if (this.modules.TryGetValue(technology, out module))
            {
                ranges = module.MaximumNumberOfRanges;
            }

            return ranges;
        }

        /// <summary>
        /// Accepts every selection: it returns true with an empty message without inspecting locks.
        /// </summary>
        public bool ValidateChannelSelection(IEnumerable<CellSelection> locks, out string errormessage)
        {
            errormessage = string.Empty;

            return true;
        }

        public bool IsDeviceRebooted { get { return false; } }

        public IEnumerable<Technology> Capabilities
        {
            // ToList runs the projection immediately and reads Capability once per module; for the
            // WCDMA module each read is a blocking device round trip.
            get { return this.modules.Values.Select(module => module.Capability).ToList(); }
        }

        public string Information
        {
            get
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Returns the live dictionary, not a copy, so entries added or removed here are what every
        /// getter and Lock see.
        /// </summary>
        public Dictionary<TechnologyDescriptor, ICellLockModule> Modules { get { return modules; } }

        protected override void OnDispose(bool disposing)
        {
            if (disposing)
            {
                // Modules are disposed before the dictionary is cleared; afterwards lookups find
                // nothing and the getters fall back to their defaults.
                foreach (var pair in this.modules)
                {
                    var module = pair.Value as IDisposable;
                    module.Dispose();
                }

                this.modules.Clear();
            }

            base.OnDispose(disposing);
        }
    }
}
