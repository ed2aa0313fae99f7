/*
 * Holds the fixed cell-lock limits and the supported LTE bands for one device type. The limits are
 * one channel, one code, one code per channel, no ranges, the LTE lock type, and the
 * channel-number and handover-enabled options. The constructor builds an LTE technology with nine
 * bands and registers it for Balong710 in a table owned by the instance. It then looks up the
 * given type in that table to set Capabilities.
 */
namespace NORRIRA.Equipment.HiSilicon.Additions
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;

    using NORRIRA.Business;
    using NORRIRA.Core.Trace;
    using NORRIRA.Domain.Addition;
    using NORRIRA.Equipment.HiSilicon.Products;

    [Serializable]
    public class CellLockConfiguration
    {
        private int maximumNumberOfChannels = 1;
        /// <summary>
        /// One code matches CellLockAddition.Lock, which sends only the first code of a selection.
        /// </summary>
        private int maximumNumberOfCodes = 1;
        private int maximumNumberOfCodesPerChannel = 1;
        /// <summary>
        /// Left at 0, so no frequency ranges can be requested.
        /// </summary>
        private int maximumNumberOfRanges;
        private CellSelectionType supportedLockTypes = CellSelectionType.Lte;
        private CellSelectionOptions supportedOptions = CellSelectionOptions.ChannelNumber | CellSelectionOptions.HandoverEnabled;

        /// <summary>
        /// Replaced in the constructor by the table lookup, so this empty collection is never what
        /// callers see.
        /// </summary>
        private readonly Collection<Technology> capabilities = new Collection<Technology>();

        public Collection<Technology> Capabilities
        {
            get { return this.capabilities; }
        }

        public int GetMaximumNumberOfChannels
        {
            get { return this.maximumNumberOfChannels; }
        }

        public int GetMaximumNumberOfCodes
        {
            get { return this.maximumNumberOfCodes; }
        }

        public int GetMaximumNumberOfCodesPerChannel
        {
            get { return this.maximumNumberOfCodesPerChannel; }
        }

        public int GetMaximumNumberOfRanges
        {
            get { return this.maximumNumberOfRanges; }
        }

        public CellSelectionType GetSupportedLockTypes
        {
            get { return this.supportedLockTypes; }
        }

        public CellSelectionOptions GetSupportedOptions
        {
            get { return this.supportedOptions; }
        }

        private readonly Technology lteTechnology = new Technology(Lte.TechnologyDescriptor);

        /// <summary>
        /// Rebuilt by each instance, and it only ever holds the Balong710 entry.
        /// </summary>
        private readonly Dictionary<Type, Collection<Technology>> configurations = new Dictionary<Type, Collection<Technology>>();

        private readonly Collection<Technology> balong710 = new Collection<Technology>();
        
        public CellLockConfiguration(Type type)
        {
            this.lteTechnology.Add(Lte.Band1);
            this.lteTechnology.Add(Lte.Band3);
            this.lteTechnology.Add(Lte.Band7);
            this.lteTechnology.Add(Lte.Band8);
            this.lteTechnology.Add(Lte.Band20);
            this.lteTechnology.Add(Lte.Band38);
            this.lteTechnology.Add(Lte.Band39);
            this.lteTechnology.Add(Lte.Band40);
            this.lteTechnology.Add(Lte.Band41);

            this.balong710.Add(this.lteTechnology);
            this.configurations.Add(typeof(Balong710), this.balong710);
            // The lookup writes straight into the readonly field, which a constructor may do. If
            // the type is not found, TryGetValue sets the field to its default, so Capabilities
            // returns null rather than an empty collection.
            if (!this.configurations.TryGetValue(type, out this.capabilities))
            {
                // Only traced, so construction goes on and callers get the null Capabilities
                // described above.
                Tracer.Write(TraceCategory.HiSilicon, TraceEventType.Error, "Device {0} has not been tested, cell lock capabilities is unknown", new object[] { type.ToString() });
            }
        }
    }
}
