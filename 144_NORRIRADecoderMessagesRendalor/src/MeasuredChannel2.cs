namespace NORRIRA.Decoder.Messages.Rendalor
{
    /// <summary>
    /// MeasuredChannel
    /// </summary>
    /// <remarks>
    /// Description: Reception level measurement content for each code of the transmission frequency. It includes the
    /// contents specified in 3GPP 25-225-630
    /// </remarks>
    public class MeasuredChannel2
    {
        /// <summary>
        /// Uarfcn of the Channel for Carrier Index Number (CINo)
        /// </summary>
        short frequencyNumber;
        /// <summary>
        /// Scrambling Code
        /// </summary>
        short scramblingCode;
        /// <summary>
        /// Indicates Primary Or Secondary Search
        /// </summary>
        short primarySecondaryCode;
        /// <summary>
        /// Reception Spread Factor
        /// </summary>
        RendalorSlotFormat slotFormat;
        /// <summary>
        /// Spreading Code Number
        /// </summary>
        short codeNumber;
        /// <summary>
        /// Rscp Specified
        /// </summary>
        double rscpSpecified;
        /// <summary>
        /// Rscp Maximum
        /// </summary>
        double rscpMaximum;
        /// <summary>
        /// Rscp Minimum
        /// </summary>
        double rscpMinimum;
        /// <summary>
        /// Rscp Average
        /// </summary>
        double rscpAverage;
        /// <summary>
        /// EcNo Specified
        /// </summary>
        double ecNoSpecified;
        /// <summary>
        /// EcNo Maximum
        /// </summary>
        double ecNoMaximum;
        /// <summary>
        /// EcNo Minimum
        /// </summary>
        double ecNoMinimum;
        /// <summary>
        /// EcNo Average
        /// </summary>
        double ecNoAverage;
        /// <summary>
        /// Sir Specified
        /// </summary>
        double sirSpecified;
        /// <summary>
        /// Sir Maximum
        /// </summary>
        double sirMaximum;
        /// <summary>
        /// Sir Minimum
        /// </summary>
        double sirMinimum;
        /// <summary>
        /// Sir Average
        /// </summary>
        double sirAverage;

        /// <summary>
        /// Gets the CINo Uarfcn number
        /// </summary>
        /// <value>Uarfcn of Scmbling code, UINT16 </value>
        public short FrequencyNumber
        {
            // This holder carries the same values as MeasuredChannel plus FrequencyNumber. Its
            // constructor takes 17 arguments against 16 there, with FrequencyNumber first and the
            // rest in the same order.
            get
            {
                return frequencyNumber;
            }
            // The setter is internal, so code outside this assembly sees the frequency number as
            // read-only once constructed.
            internal set
            {
                frequencyNumber = value;
            }
        }

        /// <summary>
        /// Gets the Scrambling Code
        /// </summary>
        /// <value>Signed Int 16</value>
        public short ScramblingCode
        {
            get
            {
                return scramblingCode;
            }
            internal set
            {
                scramblingCode = value;
            }
        }

        /// <summary>
        /// Gets the Secondary code status
        /// </summary>
        /// <value>0-P-CPICH, 1-15 Secondary Code</value>
        public short PrimarySecondaryCode
        {
            get
            {
                return primarySecondaryCode;
            }
            internal set
            {
                primarySecondaryCode = value;
            }
        }

        /// <summary>
        /// Gets the Reception Spread Factor
        /// </summary>
        /// <value> Slot Format ,<see cref="RendalorSlotFormat"/></value>
        public RendalorSlotFormat SlotFormat
        {
            get
            {
                return slotFormat;
            }
            internal set
            {
                slotFormat = value;
            }
        }

        /// <summary>
        /// Gets the Codenumber
        /// </summary>
        /// <value>[0..SlotFormat-1]</value>
        public short CodeNumber
        {
            get
            {
                return codeNumber;
            }
            // Any short is accepted. The documented range 0 to SlotFormat minus one is not
            // enforced.
            internal set
            {
                codeNumber = value;
            }
        }

        /// <summary>
        /// Gets the Rscp specified for this Channel
        /// </summary>
        /// <value>Value in dBm</value>
        public double RscpSpecified
        {
            get
            {
                return rscpSpecified;
            }
            // Rscp, EcNo and Sir each arrive as four doubles in the order specified, maximum,
            // minimum, average. Swapping two of them still compiles and is stored without
            // complaint.
            internal set
            {
                rscpSpecified = value;
            }
        }

        /// <summary>
        /// Gets the Rscp maximum for this Channel
        /// </summary>
        /// <value>Value in dBm</value>
        public double RscpMaximum
        {
            get
            {
                return rscpMaximum;
            }
            internal set
            {
                rscpMaximum = value;
            }
        }

        /// <summary>
        /// Gets the Rscp minimum of this channel
        /// </summary>
        /// <value> Value in dBm. between -115dBm to -25 dBm</value>
        public double RscpMinimum
        {
            get
            {
                return rscpMinimum;
            }
            // The documented span of -115 to -25 dBm is not enforced, and nothing checks that the
            // minimum is not above the average or the maximum.
            internal set
            {
                rscpMinimum = value;
            }
        }

        /// <summary>
        /// Gets the average Rscp for this channel
        /// </summary>
        /// <value> Value in dBm. between -115dBm to -25 dBm</value>
        public double RscpAverage
        {
            get
            {
                return rscpAverage;
            }
            internal set
            {
                rscpAverage = value;
            }
        }

        /// <summary>
        /// Gets the EcNo value speciified
        /// </summary>
        /// <value> Value in Db. between -24 Db to 0 Db</value> 
        public double EcNoSpecified
        {
            get
            {
                return ecNoSpecified;
            }
            // EcNo is held in dB, unlike Rscp in dBm. The documented span of -24 to 0 dB is not
            // enforced.
            internal set
            {
                ecNoSpecified = value;
            }
        }

        /// <summary>
        /// Gets the EcNo Maximum
        /// </summary>
        /// <value> Value in Db. between -24 Db to 0 Db</value> 
        /// 
        public double EcNoMaximum
        {
            get
            {
                return ecNoMaximum;
            }
            internal set
            {
                ecNoMaximum = value;
            }
        }

        /// <summary>
        /// Gets the EcNo Minimum
        /// </summary>
        /// <value> Value in Db. between -24 Db to 0 Db</value> 
        public double EcNoMinimum
        {
            get
            {
                return ecNoMinimum;
            }
            internal set
            {
                ecNoMinimum = value;
            }
        }

        /// <summary>
        /// Gets the EcNo Average
        /// </summary>
        /// <value> Value in Db. between -24 Db to 0 Db</value>
        public double EcNoAverage
        {
            get
            {
                return ecNoAverage;
            }
            internal set
            {
                ecNoAverage = value;
            }
        }

        /// <summary>
        /// Gets the Sir for this channel
        /// </summary>
        /// <value>Value in Db, between -6.8Db to 36.7Db </value>
        public double SirSpecified
        {
            get
            {
                return sirSpecified;
            }
            // Sir is in dB. The documented span of -6.8 to 36.7 dB is not enforced, and the four
            // Sir values are not checked against each other.
            internal set
            {
                sirSpecified = value;
            }
        }

        /// <summary>
        /// Gets the Sir maximum
        /// </summary>
        /// <value>Value in Db, between -6.8Db to 36.7Db </value>
        public double SirMaximum
        {
            get
            {
                return sirMaximum;
            }
            internal set
            {
                sirMaximum = value;
            }
        }

        /// <summary>
        /// Gets the Sir minimum
        /// </summary>
        /// <value>Value in Db, between -6.8Db to 36.7Db </value>
        public double SirMinimum
        {
            get
            {
                return sirMinimum;
            }
            internal set
            {
                sirMinimum = value;
            }
        }

        /// <summary>
        /// Gets the Sir Average
        /// </summary>
        /// <value>Value in Db, between -6.8Db to 36.7Db </value>
        public double SirAverage
        {
            get
            {
                return sirAverage;
            }
            internal set
            {
                sirAverage = value;
            }
        }

        /// <summary>
        /// Initializes a new instance of the MeasuredChannel2 class
        /// </summary>
        public MeasuredChannel2(
            short frequencyNumber,
            short scramblingCode,
            short primarySecondaryCode,
            RendalorSlotFormat slotFormat,
            short codeNumber,
            double rscpSpecified,
            double rscpMaximum,
            double rscpMinimum,
            double rscpAverage,
            double ecNoSpecified,
            double ecNoMaximum,
            double ecNoMinimum,
            double ecNoAverage,
            double sirSpecified,
            double sirMaximum,
            double sirMinimum,
            double sirAverage)
        {
            // The parameters share the field names, so the assignments must go through the
            // properties. Writing frequencyNumber = frequencyNumber would only reassign the
            // parameter and leave the field at zero.
            FrequencyNumber = frequencyNumber;
            ScramblingCode = scramblingCode;
            PrimarySecondaryCode = primarySecondaryCode;
            SlotFormat = slotFormat;
            CodeNumber = codeNumber;
            // With arguments -80, -75, -85, -79.5 in the Rscp positions, RscpSpecified is -80,
            // RscpMaximum is -75, RscpMinimum is -85 and RscpAverage is -79.5.
            RscpSpecified = rscpSpecified;
            RscpMaximum = rscpMaximum;
            RscpMinimum = rscpMinimum;
            RscpAverage = rscpAverage;
            EcNoSpecified = ecNoSpecified;
            EcNoMaximum = ecNoMaximum;
            EcNoMinimum = ecNoMinimum;
            EcNoAverage = ecNoAverage;
            // The Sir group comes last, after EcNo. Every value is stored as passed, with no
            // conversion between units.
            SirSpecified = sirSpecified;
            SirMaximum = sirMaximum;
            SirMinimum = sirMinimum;
            SirAverage = sirAverage;
        }
    }
}
