namespace NORRIRA.Refinement.Utility.SpeechQualityIndex
{
    using System.Collections.Generic;
    using System.Diagnostics.CodeAnalysis;
    using NORRIRA.Business;

    /// <summary>
    /// Class containing the information for GSM/EDGE SQI calculation for a single speech frame.
    /// </summary>
    public class GsmSqiAlgorithmSpeechFrameItem
    {
        private static Dictionary<AmrCodecValue, double> m_maxAmrSqiFullRate;
        private static Dictionary<AmrCodecValue, double> m_maxAmrSqiHalfRate;
        private static Dictionary<AmrCodecValue, double> m_amrModeDependantSqrtFerConstantFullRate;
        private static Dictionary<AmrCodecValue, double> m_amrModeDependantSqrtFerConstantHalfRate;
        private static Dictionary<AmrCodecValue, double> m_amrModeDependantBerConstantFullRate;
        private static Dictionary<AmrCodecValue, double> m_amrModeDependantBerConstantHalfRate;
        private static Dictionary<AmrCodecValue, int> m_numberOfAmrFirstClassBitsHalfRate;

        private bool blockSent;
        private bool fullRate;
        private bool badFrameIndicator;
        private bool sacch;
        private bool facch;
        private int bitErrors;
        private AmrCodecValue amrCodec;

        /// <summary>
        /// Initializes static members of the <see cref="GsmSqiAlgorithmSpeechFrameItem"/> class.
        /// </summary>
        static GsmSqiAlgorithmSpeechFrameItem()
        {
            m_maxAmrSqiFullRate = new Dictionary<AmrCodecValue, double>
            {
                { AmrCodecValue.Mode_4_75, 29.9007 },
                { AmrCodecValue.Mode_5_15, 28.3001 },
                { AmrCodecValue.Mode_5_90, 27.9995 },
                { AmrCodecValue.Mode_6_70, 27.2098 },
                { AmrCodecValue.Mode_7_40, 27.0892 },
                { AmrCodecValue.Mode_7_95, 24.3793 },
                { AmrCodecValue.Mode_10_20, 20.6705 },
                { AmrCodecValue.Mode_12_20, 18.5203 }
            };

            m_maxAmrSqiHalfRate = new Dictionary<AmrCodecValue, double>
            {
                { AmrCodecValue.Mode_5_90, 27.9995 },
                { AmrCodecValue.Mode_6_70, 27.2098 },
                { AmrCodecValue.Mode_7_40, 27.0892 },
                { AmrCodecValue.Mode_7_95, 24.3793 },
                { AmrCodecValue.Mode_10_20, 20.6705 },
                { AmrCodecValue.Mode_12_20, 18.5203 }
            };

            m_amrModeDependantSqrtFerConstantFullRate = new Dictionary<AmrCodecValue, double>
            {
                { AmrCodecValue.Mode_4_75, -49.0868 },
                { AmrCodecValue.Mode_5_15, -50.3190 },
                { AmrCodecValue.Mode_5_90, -50.1103 },
                { AmrCodecValue.Mode_6_70, -48.9903 },
                { AmrCodecValue.Mode_7_40, -46.9077 },
                { AmrCodecValue.Mode_7_95, -43.7062 },
                { AmrCodecValue.Mode_10_20, -39.2797 },
                { AmrCodecValue.Mode_12_20, -35.8691 }
            };

            m_amrModeDependantSqrtFerConstantHalfRate = new Dictionary<AmrCodecValue, double>
            {
                { AmrCodecValue.Mode_5_90, -43.3473 },
                { AmrCodecValue.Mode_6_70, -42.7869 },
                { AmrCodecValue.Mode_7_40, -41.4842 },
                { AmrCodecValue.Mode_7_95, -38.0509 },
                { AmrCodecValue.Mode_10_20, -35.3471 },
                { AmrCodecValue.Mode_12_20, -32.8690 }
            };

            m_amrModeDependantBerConstantFullRate = new Dictionary<AmrCodecValue, double>
            {
                { AmrCodecValue.Mode_4_75, -34.7315 },
                { AmrCodecValue.Mode_5_15, -8.217 },
                { AmrCodecValue.Mode_5_90, -1.3411 },
                { AmrCodecValue.Mode_6_70, -0.2506 },
                { AmrCodecValue.Mode_7_40, -3.7552 },
                { AmrCodecValue.Mode_7_95, 0 },
                { AmrCodecValue.Mode_10_20, 0 },
                { AmrCodecValue.Mode_12_20, 0 }
            };

            m_amrModeDependantBerConstantHalfRate = new Dictionary<AmrCodecValue, double>
            {
                { AmrCodecValue.Mode_5_90, -70.4735 },
                { AmrCodecValue.Mode_6_70, -59.1954 },
                { AmrCodecValue.Mode_7_40, -47.1707 },
                { AmrCodecValue.Mode_7_95, -42.6171 },
                { AmrCodecValue.Mode_10_20, -28.7302 },
                { AmrCodecValue.Mode_12_20, -25.6549 }
            };

            m_numberOfAmrFirstClassBitsHalfRate = new Dictionary<AmrCodecValue, int>
            {
                { AmrCodecValue.Mode_5_90, 188 },
                { AmrCodecValue.Mode_6_70, 196 },
                { AmrCodecValue.Mode_7_40, 200 },
                { AmrCodecValue.Mode_7_95, 208 },
                { AmrCodecValue.Mode_10_20, 212 },
                { AmrCodecValue.Mode_12_20, 212 }
            };
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="GsmSqiAlgorithmSpeechFrameItem"/> class.
        /// </summary>
        public GsmSqiAlgorithmSpeechFrameItem()
        {
            this.AmrCodec = AmrCodecValue.Undefined;
            this.BadFrameIndicator = false;
            this.BitErrors = 0;
            this.BlockSent = false;
            this.Facch = false;
            this.FullRate = false;
            this.Sacch = false;
        }

        /// <summary>
        ///  Gets or sets a value indicating whether a block was sent.
        ///  <c>true</c> if a block was sent, otherwise <c>false</c>.
        /// </summary>
        public bool BlockSent
        {
            get { return this.blockSent; }
            set { this.blockSent = value; }
        }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is full rate.
        /// </summary>
        public bool FullRate
        {
            get { return this.fullRate; }
            set { this.fullRate = value; }
        }

        /// <summary>
        ///  Gets or sets a value indicating whether the bad frame indicator is <c>true</c>.
        /// </summary>
        public bool BadFrameIndicator
        {
            get { return this.badFrameIndicator; }
            set { this.badFrameIndicator = value; }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the SACCH is true.
        /// </summary>
        public bool Sacch
        {
            get { return this.sacch; }
            set { this.sacch = value; }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the FACCH is true.
        /// </summary>
        public bool Facch
        {
            get
            {
                return this.facch;
            }

            set
            {
                this.facch = value;
            }
        }

        /// <summary>
        /// Gets or sets the bit errors.
        /// </summary>
        /// <value>
        /// The bit errors.
        /// </value>
        [SuppressMessage("Microsoft.Design", "CA1044", Justification = "get is less visible than its set, use BitErrorsNonScaled or BitErrorsFacchSacchScaled")]
        public int BitErrors
        {
            private get { return this.bitErrors; }
            set { this.bitErrors = value; }
        }

        /// <summary>
        /// Gets the bit errors non scaled.
        /// </summary>
        /// <value>
        /// Bit errors non scaled.
        /// </value>
        public int BitErrorsNonScaled
        {
            get { return this.BitErrors; }
        }

        /// <summary>
        /// Gets the bit errors FACCH SACCH scaled.
        /// </summary>
        /// <value>
        /// Bit errors FACCH SACCH scaled.
        /// </value>
        public int BitErrorsFacchSacchScaled
        {
            get
            {
                int retVal = this.BitErrors;
                if (this.Facch || this.Sacch)
                {
                    retVal = (int)(retVal / 1.2);
                }

                return retVal;
            }
        }

        /// <summary>
        /// Gets or sets the amr codec.
        /// </summary>
        /// <value>The amr codec.</value>
        public AmrCodecValue AmrCodec
        {
            get
            {
                return this.amrCodec;
            }

            set
            {
                this.amrCodec = value;
            }
        }

        /// <summary>
        /// Gets a value indicating whether this instance has an improved bad frame indicator narrowband.
        /// </summary>
        internal bool ImprovedBadFrameIndicatorNarrowband
        {
            get 
            {
                if (this.FullRate)
                {
                    return ExtendsAmrCodecValue.ImprovedBadFrameIndicatorFullRateAmrNarrowband(this.AmrCodec, this.BadFrameIndicator, this.BitErrors);
                }
                else
                {
                    return ExtendsAmrCodecValue.ImprovedBadFrameIndicatorHalfRateAmrNarrowband(this.AmrCodec, this.BadFrameIndicator, this.BitErrors);
                }
            }
        }

        /// <summary>
        /// Gets a value indicating whether this instance is transmitted speech block.
        /// </summary>
        internal bool TransmittedSpeechBlock
        {
            get { return this.BlockSent && this.AmrCodec != AmrCodecValue.Undefined; }
        }

        /// <summary>
        /// Gets the maximum SQI in amr codec mode.
        /// </summary>
        internal double MaxAmrSqiInCodecMode
        {
            get
            {
                double retVal;

                if (!this.FullRate)
                {
                    if (!m_maxAmrSqiHalfRate.TryGetValue(this.AmrCodec, out retVal))
                    {
                        retVal = 27.9995;
                    }
                }
                else if (!m_maxAmrSqiFullRate.TryGetValue(this.AmrCodec, out retVal))
                {
                    retVal = 29.9;
                }

                return retVal;
            }
        }

        /// <summary>
        /// Gets the amr mode dependant square root FER constant.
        /// </summary>
        internal double AmrModeDependantSqrtFerConstant
        {
            get
            {
                if (this.FullRate)
                {
                    double retVal;
                    if (m_amrModeDependantSqrtFerConstantFullRate.TryGetValue(this.AmrCodec, out retVal))
                    {
                        return retVal;
                    }
                    else
                    {
                        return 0.0;
                    }
                }
                else
                {
                    double retVal;
                    if (m_amrModeDependantSqrtFerConstantHalfRate.TryGetValue(this.AmrCodec, out retVal))
                    {
                        return retVal;
                    }
                    else
                    {
                        return 0.0;
                    }
                }
            }
        }

        /// <summary>
        /// Gets the amr mode dependant bit error rate constant.
        /// </summary>
        internal double AmrModeDependantBerConstant
        {
            get
            {
                double retVal;
                if (this.FullRate)
                {
                    if (m_amrModeDependantBerConstantFullRate.TryGetValue(this.AmrCodec, out retVal))
                    {
                        return retVal;
                    }
                    else
                    {
                        return 0;
                    }
                }
                else if (m_amrModeDependantBerConstantHalfRate.TryGetValue(this.AmrCodec, out retVal))
                {
                    return retVal;
                }
                else
                {
                    return 0;
                }
            }
        }

        /// <summary>
        /// Gets the numer of Amr first class bits.
        /// </summary>
        internal int NofAmrFirstClassBits
        {
            get
            {
                int retVal = 448;
                if (!this.FullRate)
                {
                    int val;
                    if (m_numberOfAmrFirstClassBitsHalfRate.TryGetValue(this.AmrCodec, out val))
                    {
                        retVal = val;
                    }
                }

                return retVal;
            }
        }
    }
}
