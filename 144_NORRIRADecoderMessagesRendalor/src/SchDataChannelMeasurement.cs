/*
 * Holds one channel measurement as a plain value object. The constructor sets every field through
 * the internal setters, and code outside the assembly can only read them.
 */
namespace NORRIRA.Decoder.Messages.Rendalor
{
    using System;

    /// <summary>
    /// The class is Serializable, so its private fields make up the serialized state.
    /// </summary>
    [Serializable]
    public class SchDataChannelMeasurement
    {
        /// <summary>
        /// Scrambling code, primary/secondary code, slot format and code number follow the four
        /// outputs of MessageParser.ParseChannelCode, in the same order.
        /// </summary>
        private Int16 fScramblingCode;
        private Int16 fPrimarySecondaryCode;
        private RendalorSlotFormat fSlotFormat;
        private Int16 fCodeNumber;
        /// <summary>
        /// Signal levels are stored exactly as given, with no range or unit check.
        /// </summary>
        private Double fCpichRscp;
        private Double fPschRscp;
        private Double fPschEcNo;
        private Double fSSchRscp;
        private Double fSSchEcNo;

        /// <summary>
        /// The setter is internal, so only this assembly can change a value after construction.
        /// </summary>
        public Int16 ScramblingCode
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

        public Int16 PrimarySecondaryCode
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

        public Int16 CodeNumber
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

        public Double CpichRscp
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

        public Double PschRscp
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

        public Double PschEcNo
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

        public Double SSchRscp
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

        public Double SSchEcNo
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
        /// Arguments are positional: there are four Int16 values and five Double values. Swapping
        /// two arguments of the same type still compiles, but stores them in the wrong fields.
        /// </summary>
        public SchDataChannelMeasurement(Int16 newScramblingCode, Int16 newPrimarySecondaryCode, RendalorSlotFormat newSlotFormat, Int16 newCodeNumber, Double newCpichRscp, Double newPschRscp, Double newPschEcNo, Double newSSchRscp, Double newSSchEcNo)
        {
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
