/*
 * Holds the serializable settings of a scanner's scan channel. These are the serial port and baud
 * rate, the model identifier, the option codes and RF band codes reported by the scanner, and the
 * maximum number of slots. The parameterless constructor sets the defaults: 115200 baud, model EX,
 * empty lists and zero slots. The full constructor chains to it and then replaces the port, baud
 * rate and model. PctelDescriptor fills the options, bands and slot limit after an inquiry.
 */
namespace NORRIRA.Equipment.PCTEL
{
    using System;
    using System.Collections.Generic;
    using NORRIRA.DataModel;
    using NORRIRA.Equipment.Framework;
    using NORRIRA.Equipment.PCTEL.Application;
    using NORRIRA.Equipment.PCTEL.Application.Enums;
    using NORRIRA.Equipment.PCTEL.Application.Option;
    using NORRIRA.IdentityRepository;

    /// <summary>
    /// ScanChannelDescriptor class.
    /// </summary>
    [Serializable]
    public class ScanChannelDescriptor : EquipmentChannelDescriptor
    {
        /// <summary>
        /// Both lists are created in the parameterless constructor. Every instance has them,
        /// because the other constructor chains through this().
        /// </summary>
        private readonly List<OptionCode> options;
        private readonly List<RFDeviceBandCode> bandCodes;
        private BaudRate baudRate;
        private PctelIdentifier pctelIdentifier;
        /// <summary>
        /// Stays 0 until assigned. PctelDescriptor sets it to 2560, or to 5120 for newer
        /// mainboards.
        /// </summary>
        private int maxNumOfSlots;

        internal ScanChannelDescriptor()
           : base(ChannelCategory.Scan, ProducerIdentity.PctelScan)
        {
            this.options = new List<OptionCode>();
            this.bandCodes = new List<RFDeviceBandCode>();
            // Defaults used when a descriptor is built without port details.
            this.BaudRate = BaudRate.BaudRate115200;
            this.PctelIdentifier = PctelIdentifier.EX;
        }

        // Written (they stood nowhere): the channel category the detectors are handed for a scanner's scan channel
        // (guess: the category's own name), and the descriptor of a scanner on a serial port at a baud rate.
        internal const string Type = "Scan";

        internal ScanChannelDescriptor(PortName portName, BaudRate baudRate, PctelIdentifier pctelIdentifier)
            : this()
        {
            this.PortName = portName;
            this.BaudRate = baudRate;
            this.PctelIdentifier = pctelIdentifier;
        }

        internal BaudRate BaudRate
        {
            get
            {
                return this.baudRate;
            }

            // Private setter: the baud rate can only be chosen through the constructor.
            private set
            {
                this.baudRate = value;
            }
        }

        internal void AddOption(OptionCode option)
        {
            // Stores a new ValueOption built from the option's raw value, not the instance passed
            // in. Duplicates are appended without any check.
            this.options.Add(new ValueOption(option.RawValue));
        }

        /// <summary>
        /// Returns the backing list itself, typed as IEnumerable, so readers see options added
        /// later.
        /// </summary>
        internal IEnumerable<OptionCode> Options
        {
            get
            {
                return this.options;
            }
        }

        internal void AddBandCode(RFDeviceBandCode bandCode)
        {
            // Appends without a duplicate check. PctelDescriptor removes already-known additional
            // bands before adding them.
            this.bandCodes.Add(bandCode);
        }

        /// <summary>
        /// Also exposes the live list. Enumerating it while bands are being added would fail with
        /// List's modification exception.
        /// </summary>
        internal IEnumerable<RFDeviceBandCode> BandCodes
        {
            get
            {
                return this.bandCodes;
            }
        }

        internal PctelIdentifier PctelIdentifier
        {
            get
            {
                return this.pctelIdentifier;
            }

            // Writable after construction, because an EX scanner whose serial number starts with
            // '3' is relabelled CX.
            set
            {
                this.pctelIdentifier = value;
            }
        }

        internal int MaxNumOfSlots
        {
            get
            {
                return this.maxNumOfSlots;
            }

            set
            {
                this.maxNumOfSlots = value;
            }
        }
    }
}
