/*
 * Holds a cell-barring setting and sends it to the device over the HiSilicon channel. SetCellBar
 * turns the option into a status byte, sends it in a CellBarredRequest for protocol version 710
 * and stores the option. GetCurrentBarred reads that stored option back. Every method ignores its
 * technology argument, so a single setting covers everything, and Capabilities offers LTE only.
 */
namespace NORRIRA.Equipment.HiSilicon.Additions
{
    using System;
    using System.Collections.Generic;
    using System.Linq;

    using NORRIRA.Business;
    using NORRIRA.Core.Synchronization;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Addition;
    using NORRIRA.Equipment.HiSilicon.Enums;
    using NORRIRA.Equipment.HiSilicon.Frames;

    [Serializable]
    public class CellBarredAddition : HiSiliconAdditionBase, ICellBarred
    {
        public Name Name
        {
            get
            {
                return new Name("Cell Barred Addition");
            }
        }

        /// <summary>
        /// Holds the last option passed to SetCellBar, not a value read back from the device.
        /// </summary>
        private CellBarredOption currentBarredStatus;

        public CellBarredOption CurrentBarredStatus
        {
            get
            {
                return this.currentBarredStatus;
            }
            private set
            {
                this.currentBarredStatus = value;
            }
        }

        /// <summary>
        /// Maps DoNotBar to 0, Bar to 1 and ForibblyBar to 2, then sends that byte as a single
        /// request.
        /// </summary>
        public bool SetCellBar(TechnologyDescriptor technology, CellBarredOption option)
        {
            bool success = true;

            // An option the switch does not match leaves the byte at 0, which is the same as
            // DoNotBar.
            byte status = 0;
            switch (option)
            {
                case CellBarredOption.DoNotBar:
                    status = 0;
                    break;
                case CellBarredOption.Bar:
                    status = 1;
                    break;
                case CellBarredOption.ForibblyBar:
                    status = 2;
                    break;
            }

            CellBarredRequest request = new CellBarredRequest(status, ProtocolVersion.Version710);
            // Because success starts as true, the result is just the outcome of this one send.
            success &= this.Channel.SendCommandToAgent(request);
            // Stored whether or not the send worked, so a failed call still changes what
            // GetCurrentBarred reports.
            this.CurrentBarredStatus = option;
            return success;
        }

        public CellBarredAddition(HiSiliconChannel channel, Synchronizer synchronizer)
            : base(channel, synchronizer)
        {
            // Starts as DoNotBar without sending anything to the device.
            this.CurrentBarredStatus = CellBarredOption.DoNotBar;
        }

        /// <summary>
        /// Offers DoNotBar and ForibblyBar only; Bar is left out of this list even though
        /// SetCellBar can encode it.
        /// </summary>
        public IEnumerable<CellBarredOption> GetSupportedOptions(TechnologyDescriptor technology)
        {
            List<CellBarredOption> options = new List<CellBarredOption>();
            options.Add(CellBarredOption.DoNotBar);
            options.Add(CellBarredOption.ForibblyBar);

            return options.AsEnumerable();
        }

        public CellBarredOption GetCurrentBarred(TechnologyDescriptor technology)
        {
            return this.CurrentBarredStatus;
        }

        public IEnumerable<Technology> Capabilities
        {
            get
            {
                List<Technology> capabilities = new List<Technology>() { new Technology(Lte.TechnologyDescriptor) };
                return capabilities.AsEnumerable();
            }
        }

        public string Information
        {
            get { return String.Empty; }
        }

        protected override void OnDispose(bool disposing)
        {
        }
    }
}
