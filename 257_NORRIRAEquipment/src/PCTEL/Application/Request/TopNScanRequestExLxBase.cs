/*
 * Gives TopN scan requests for LX scanners public names for settings that the base class keeps as
 * reserved members. Apart from forwarding, the only logic added is a range check on the averaging
 * count. Pilot window mode, window search, half chip resolution and the protected pilot window
 * length have no storage of their own. They are decoded from, and packed into, the single chip
 * window size value through the static helpers of Application.ChipWindowSize.
 */
using System;
using NORRIRA.DataModel;
using NORRIRA.Equipment.PCTEL.Application.Enums;
using NORRIRA.Common.LANSARO.Enums;
using NORRIRA.Equipment.PCTEL.Application.Pct.Request;

namespace NORRIRA.Equipment.PCTEL.Application.Request
{
    [Serializable]
    public abstract class TopNScanRequestExLxBase :
        TopNScanRequestBase
    {

        public Int16 ChipWindowSize
        {
            // Uses the same storage that the packed settings below read and write. Assigning it
            // after them replaces what they packed, so set it first.
            get { return ReservedChipWindowSize; }
            set { ReservedChipWindowSize = value; }
        }

        public byte CorrelationTaps
        {
            get { return ReservedCorrelationTaps; }
            set { ReservedCorrelationTaps = value; }
        }

        public Services.Scan.Enums.TimingMode TimingMode
        {
            get { return ReservedTimingMode; }
            set { ReservedTimingMode = value; }
        }

        public Int16 AveragingCount
        {
            get { return ReservedAveragingCount; }
            set
            {
                // Valid values are 0 to 25 inclusive; values on either side throw
                // ArgumentOutOfRangeException and leave the stored count unchanged.
                if (value < 0)
                    throw new ArgumentOutOfRangeException(UTRANStrings.ValueOutOfRange, UTRANStrings.InvalidAveragingCount);

                if (value > 25)
                    throw new ArgumentOutOfRangeException(UTRANStrings.ValueOutOfRange, UTRANStrings.InvalidAveragingCount);
                ReservedAveragingCount = value;
            }
        }

        /// <summary>
        /// Pilot detection mode to use when filtering out pilots. Typically used by WCDMA scans.
        /// </summary>
        public PilotWindowMode PilotWindowMode
        {
            get { return Application.ChipWindowSize.GetPilotWindowMode(this.ChipWindowSize); }
            // Passes the current chip window size to the helper and stores the value it returns.
            // WindowSearch, HalfChipResolution and ReservedPilotWindowLength write back the same
            // way.
            set { this.ChipWindowSize = Application.ChipWindowSize.SetPilotWindowMode(value, this.ChipWindowSize);}
        }

        /// <summary>
        /// General PCTel LX window search mode.
        /// </summary>
        public virtual Services.Scan.Enums.WindowSearch WindowSearch
        {
            // Virtual, so a derived request can replace how the window search is read from or
            // written into the chip window size.
            get { return Application.ChipWindowSize.GetWindowSearch(this.ChipWindowSize); }
            set { this.ChipWindowSize = Application.ChipWindowSize.SetWindowSearch(value, this.ChipWindowSize); }
        }

        /// <summary>
        /// Current half chip resolution.
        /// </summary>
        public HalfChipResolution HalfChipResolution
        {
            get { return Application.ChipWindowSize.GetHalfChipResolution(this.ChipWindowSize); }
            set { this.ChipWindowSize = Application.ChipWindowSize.SetHalfChipResolution(value, this.ChipWindowSize); }
        }

        /// <summary>
        /// The scan number goes straight to the base constructor; this class adds no check of its
        /// own.
        /// </summary>
        protected TopNScanRequestExLxBase(short scanNumber)
            : base(scanNumber)
        {
        }

        protected byte ReservedPilotWindowLength
        {
            // Reads ReservedChipWindowSize directly, which is the same value the public
            // ChipWindowSize property exposes.
            get { return Application.ChipWindowSize.GetPilotWindowLength(ReservedChipWindowSize); }
            set { ReservedChipWindowSize = Application.ChipWindowSize.SetPilotWindowLength(value, ReservedChipWindowSize); }
        }
    }
}
