namespace NORRIRA.Decoder.Messages.Rendalor
{
    /// <summary>
    /// MeasuredChannel
    /// </summary>
    /// <remarks>
    /// Description: Reception level measurement content for each code of the transmission frequency. It includes the
    /// contents specified in 3GPP 25-225-630.
    /// Structure:
    /// <list type="ValueList1">     Scrambling Code Hypercode defined in UTRA-AGILENT-HYPERCODES 
    /// <item> 
    /// ScramblingCode      Scrambling code 0-P-CPICH, 1-15 Secondary Code  
    ///          </item>
    ///          <item> 
    /// PrimarySecondary Code   0 -P-CPICH, 1-15 Secondary Code 
    ///          </item>
    ///          <item> 
    /// SlotFormat      Spreading factor: (256, 128, 64, 32, 16, None (5 bits)) 
    ///          </item>
    ///          <item> 
    /// CodeNumber       Spreading code number 
    ///          </item>
    ///          <item> 
    /// SirSpecified      SIR specified value in dB 
    ///          </item>
    ///          <item> 
    /// SirMaximum      SIR maximum value in dB 
    ///          </item>
    ///          <item> 
    /// SirMinimum      SIR minimum value in dB 
    ///          </item>
    ///          <item> 
    /// SirAverage      Average value of SIR in dB 
    ///          </item>
    ///          <item> 
    /// Rscp       Rscp in dBm 
    ///          </item> 
    ///          <item> 
    /// RscpMaximum      Average of Rscp maximum each page in dBm 
    ///          </item>
    ///          <item> 
    /// RscpMinimum      Average of RSCP minimum each page in dBm 
    ///          </item>
    ///          <item> 
    /// RscpAverage      Average of Rscp in dBm 
    ///          </item>
    ///          <item> 
    /// EcNoSpecified      Average of Rscp specified each page in dBm 
    ///          </item>
    ///          <item> 
    /// EcNoMaximum      Average of Rscp maximum each page in dBm 
    ///          </item>
    ///          <item> 
    /// EcNoMinimum      Average of RSCP minimum each page in dBm 
    ///          </item>
    ///          <item> 
    /// EcNoAverage      Average of Rscp in dBm 
    ///          </item>
    /// </list>
    /// </remarks>
    /// <example>
    /// NBCW:
    /// &lt;MeasuredChannel_SEQUENCE>
    /// &lt;ScramblingCode_UINT16>500&lt;/ScramblingCode_UINT16>
    /// &lt;PrimarySecondaryCode_UINT16>0&lt;/PrimarySecondaryCode_UINT16>
    /// &lt;SlotFormat_BinarySlotQuality>256&lt;/SlotFormat_BinarySlotQuality>
    /// &lt;CodeNumber_UINT16>0&lt;/CodeNumber_UINT16> 
    /// &lt;SirSpecified_DOUBLE>19&lt;/SirSpecified_DOUBLE>
    /// &lt;SirMaximum_DOUBLE>19&lt;/SirMaximum_DOUBLE>
    /// &lt;SirMinimum_DOUBLE>19&lt;/SirMinimum_DOUBLE>
    /// &lt;SirAverage_DOUBLE>19&lt;/SirAverage_DOUBLE>
    /// |--Alternatively
    /// &lt;Rscp each page in dBm 
    /// &lt;/MeasuredChannel_SEQUENCE> 
    /// </example> 
    public class MeasuredChannel
    {
        /// <summary>
        /// Scrambling Code
        /// </summary>
        private short scramblingCode;
        /// <summary>
        /// Indicates Primary slot of Secondary search
        /// </summary>
        private short primarySecondaryCode;
        /// <summary>
        /// Reception Spread Factor
        /// </summary>
        private RendalorSlotFormat slotFormat;
        /// <summary>
        /// Spreading Code Number
        /// </summary>
        private short codeNumber;
        /// <summary>
        /// Measured Rscp Specified
        /// </summary>
        private double rscpSpecified;
        /// <summary>
        /// Measured Rscp Maximum
        /// </summary>
        private double rscpMaximum;
        /// <summary>
        /// Measured Rscp Minimum
        /// </summary>
        private double rscpMinimum;
        /// <summary>
        /// Measured Rscp Average
        /// </summary>
        private double rscpAverage;
        /// <summary>
        /// Measured EcNoSpecified
        /// </summary>
        private double ecNoSpecified;
        /// <summary>
        /// Measured EcNoMaximum
        /// </summary>
        private double ecNoMaximum;
        /// <summary>
        /// Measured EcNoMinimum
        /// </summary>
        private double ecNoMinimum;
        /// <summary>
        /// Measured EcNoAverage
        /// </summary>
        private double ecNoAverage;
        /// <summary>
        /// Sir Specified
        /// </summary>
        private double sirSpecified;
        /// <summary>
        /// Sir Maximum
        /// </summary>
        private double sirMaximum;
        /// <summary>
        /// Sir Minimum
        /// </summary>
        private double sirMinimum;
        /// <summary>
        /// Sir Average
        /// </summary>
        private double sirAverage;

        /// <summary>
        /// Gets the Scrambling Code
        /// </summary>
        /// <value>Scrambling Code from 0 to 15</value>
        public short ScramblingCode
        {
            get
            {
                return scramblingCode;
            }
            // The setter stores any short value. No range is applied, whatever the summary above
            // says, and the example further up carries 500.
            internal set
            {
                scramblingCode = value;
            }
        }

        /// <summary>
        /// Gets the Secondary Code status
        /// </summary>
        /// <value> Primary - 0, 1 to 15 - Secondary Code</value>
        public short PrimarySecondaryCode
        {
            get
            {
                return primarySecondaryCode;
            }
            // A value of 0 marks P-CPICH and 1 to 15 a secondary code. The value is stored without
            // checking that it lies in that range.
            internal set
            {
                primarySecondaryCode = value;
            }
        }

        /// <summary>
        /// Gets the Reception Spread factor
        /// </summary>
        /// <value> slot format <see cref="RendalorSlotFormat"/></value>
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
        /// Gets the Spreading code Number
        /// </summary>
        /// <value>Code number ranging from [0..SlotFormat-1]</value>
        public short CodeNumber
        {
            get
            {
                return codeNumber;
            }
            // Any short is accepted. The range 0 to SlotFormat minus one is not checked here.
            internal set
            {
                codeNumber = value;
            }
        }

        /// <summary>
        /// Gets the Rscp Specified measured for this Channel
        /// </summary>
        /// <value>Value in dBm</value>
        public double RscpSpecified
        {
            get
            {
                return rscpSpecified;
            }
            // The four Rscp values are independent fields. Nothing keeps minimum at or below
            // average at or below maximum.
            internal set
            {
                rscpSpecified = value;
            }
        }

        /// <summary>
        /// Gets the Rscp Maximum measured for this Channel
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
        /// Gets the Rscp Minimum measured for this Channel
        /// </summary>
        /// <value> Value in dBm. between -115dBm to -25 dBm</value>
        public double RscpMinimum
        {
            get
            {
                return rscpMinimum;
            }
            // The -115 to -25 dBm span in the value note is documentation only, and out-of-range
            // input is stored unchanged.
            internal set
            {
                rscpMinimum = value;
            }
        }

        /// <summary>
        /// Gets the Rscp Average measured for this Channel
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
            // EcNo values are stored in dB exactly as passed. The -24 to 0 dB span is not
            // enforced.
            internal set
            {
                ecNoSpecified = value;
            }
        }

        /// <summary>
        /// Gets the EcNo Maximum.
        /// </summary>
        /// <value> Value in Db. between -24 Db to 0 Db</value> 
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
        /// Gets the EcNo Minimun.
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
        /// Gets the EcNo Average.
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
        /// Gets the SirSpecified measured for this Channel.
        /// </summary>
        /// <value>Value in Db, between -6.8Db to 36.7Db </value>
        public double SirSpecified
        {
            get
            {
                return sirSpecified;
            }
            // Sir values are stored in dB exactly as passed. The -6.8 to 36.7 dB span is not
            // enforced.
            internal set
            {
                sirSpecified = value;
            }
        }

        /// <summary>
        /// Gets the SirMaximum measured for this Channel
        /// </summary>
        /// <value>Value in Db, between -6.8Db to 36.7Db  </value>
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
        /// Gets the SirMinimum measured for this Channel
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
        /// Gets the SirAverage measured for this Channel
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
        /// constructor that sets all values
        /// </summary>
        public MeasuredChannel(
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
            // The parameters share the field names, so each assignment must target the PascalCase
            // property. Assigning to the bare name would only overwrite the parameter and leave
            // the field at its default of zero.
            ScramblingCode = scramblingCode;
            PrimarySecondaryCode = primarySecondaryCode;
            SlotFormat = slotFormat;
            CodeNumber = codeNumber;
            // The constructor groups the arguments as Rscp, then EcNo, then Sir, each in the order
            // specified, maximum, minimum, average. For example, -80, -75, -85, -79.5 in the first
            // group become RscpSpecified, RscpMaximum, RscpMinimum and RscpAverage in that order.
            RscpSpecified = rscpSpecified;
            RscpMaximum = rscpMaximum;
            RscpMinimum = rscpMinimum;
            RscpAverage = rscpAverage;
            EcNoSpecified = ecNoSpecified;
            EcNoMaximum = ecNoMaximum;
            EcNoMinimum = ecNoMinimum;
            EcNoAverage = ecNoAverage;
            // The remarks and example list Sir first, but the constructor takes Sir last. A caller
            // that follows the example's order would place Sir values in the Rscp properties
            // without any error.
            SirSpecified = sirSpecified;
            SirMaximum = sirMaximum;
            SirMinimum = sirMinimum;
            // Each setter is a plain store, so the order of these assignments has no effect, and
            // no argument is validated.
            SirAverage = sirAverage;
        }
    }
}
