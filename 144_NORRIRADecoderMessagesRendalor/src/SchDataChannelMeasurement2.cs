/*
 * Holds the same measurement as SchDataChannelMeasurement, with a frequency number added in front.
 * All values are set once by the constructor and are read-only outside the assembly.
 */
namespace NORRIRA.Decoder.Messages.Rendalor
{
    using System;

    /// <summary>
    /// The class is Serializable, and its ten private fields make up the serialized state.
    /// </summary>
    [Serializable]
    public class SchDataChannelMeasurement2
    {
        /// <summary>
        /// The frequency number has no counterpart in the output of ParseChannelCode; the next four
        /// fields follow that method's outputs in order.
        /// </summary>
        private short fFrequencyNumber;
        private short fScramblingCode;
        private short fPrimarySecondaryCode;
        private RendalorSlotFormat fSlotFormat;
        private short fCodeNumber;
        /// <summary>
        /// Measured levels are kept exactly as passed, with no range or unit check.
        /// </summary>
        private double fCpichRscp;
        private double fPschRscp;
        private double fPschEcNo;
        private double fSSchRscp;
        private double fSSchEcNo;

        /// <summary>
        /// The setter is internal, so only code in this assembly can change the value after
        /// construction.
        /// </summary>
        public short FrequencyNumber
        {
            get
            {
                return this.fFrequencyNumber;
            }

            internal set
            {
                this.fFrequencyNumber = value;
            }
        }

        public short ScramblingCode
        {
            get
            {
                return this.fScramblingCode;
            }

            internal set
            {
                this.fScramblingCode = value;
            }
        }

        public short PrimarySecondaryCode
        {
            get
            {
                return this.fPrimarySecondaryCode;
            }

            internal set
            {
                this.fPrimarySecondaryCode = value;
            }
        }

        public RendalorSlotFormat SlotFormat
        {
            get
            {
                return this.fSlotFormat;
            }

            internal set
            {
                this.fSlotFormat = value;
            }
        }

        public short CodeNumber
        {
            get
            {
                return this.fCodeNumber;
            }

            internal set
            {
                this.fCodeNumber = value;
            }
        }

        public double CpichRscp
        {
            get
            {
                return this.fCpichRscp;
            }

            internal set
            {
                this.fCpichRscp = value;
            }
        }

        public double PschRscp
        {
            get
            {
                return this.fPschRscp;
            }

            internal set
            {
                this.fPschRscp = value;
            }
        }

        public double PschEcNo
        {
            get
            {
                return this.fPschEcNo;
            }

            internal set
            {
                this.fPschEcNo = value;
            }
        }

        public double SSchRscp
        {
            get
            {
                return this.fSSchRscp;
            }

            internal set
            {
                this.fSSchRscp = value;
            }
        }

        public double SSchEcNo
        {
            get
            {
                return this.fSSchEcNo;
            }

            internal set
            {
                this.fSSchEcNo = value;
            }
        }

        /// <summary>
        /// Arguments are positional: five shorts, then five doubles, with the frequency number
        /// first. Passing arguments in the order used by SchDataChannelMeasurement shifts every
        /// short by one field. Values of the same type that are swapped still compile without
        /// error.
        /// </summary>
        public SchDataChannelMeasurement2(short newFrequencyNumber, short newScramblingCode, short newPrimarySecondaryCode, RendalorSlotFormat newSlotFormat, short newCodeNumber, double newCpichRscp, double newPschRscp, double newPschEcNo, double newSSchRscp, double newSSchEcNo)
        {
            this.FrequencyNumber = newFrequencyNumber;
            this.ScramblingCode = newScramblingCode;
            this.PrimarySecondaryCode = newPrimarySecondaryCode;
            this.SlotFormat = newSlotFormat;
            this.CodeNumber = newCodeNumber;
            this.CpichRscp = newCpichRscp;
            this.PschRscp = newPschRscp;
            this.PschEcNo = newPschEcNo;
            this.SSchRscp = newSSchRscp;
            this.SSchEcNo = newSSchEcNo;
        }
    }
}
