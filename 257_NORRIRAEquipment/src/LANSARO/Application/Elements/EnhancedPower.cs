/*
 * Holds the enhanced-power request element: eight short fields and a six-byte array are created
 * against the parent message when the element is built, and the properties read and write those
 * fields with range checks. Some setters check against values already stored, so EnhancedPowerMode
 * must be set before NumberOfBins, and TimingPeriodMark before TimingPeriodMarkOffset. The mode is
 * packed into a bit section that the static constructor lays out once, and SizeOfFields gives the
 * byte count the element takes.
 */
namespace NORRIRA.Equipment.PCTEL.Application.Elements
{
    using NORRIRA.Equipment.PCTEL.Properties;
    using System;
    using System.Collections.Specialized;
    using NORRIRA.DataModel;
    using NORRIRA.Equipment.PCTEL.Application.Enums;
    using NORRIRA.Services.Scan.Enums;

    [Serializable]
#pragma warning disable 660,661

    [CLSCompliant(false)]
    public class EnhancedPower : Element
    {
        #region constants

        /// <summary>
        /// The id for this component version of the API
        /// </summary>
        public const ushort EnhancedPowerId = 0x0018;

        #endregion

        #region fields

        private ShortField m_dataMode;
        private ShortField m_enhancedPowerMode;
        private ShortField m_timingMarkPeriod;
        private ShortField m_timingPeriodMarkOffset;
        private ShortField m_measurementWindow;
        private ShortField m_numberOfBins;
        private ShortField m_resolutionBandwidth;
        private ShortField m_frequencyStepSize;

        /// <summary>
        /// Eight-bit placeholder covering bits 0 to 7; it exists so that the mode section created
        /// after it starts at bit 8.
        /// </summary>
        private static BitVector32.Section EPowerFlagsDummyArea;
        /// <summary>
        /// Two-bit section covering bits 8 and 9, able to hold mode values 0 to 3.
        /// </summary>
        private static BitVector32.Section EPowerFlagsArea;
        #endregion

        #region properties

        /// <summary>
        /// Gets/sets the type of scan data being requested
        /// </summary>
        public DataModes DataMode
        {
            get { return (DataModes)m_dataMode.Value; }
            set
            {
                // Only Rssi is accepted; any other mode throws, with Name given as the parameter
                // name, and the stored value stays as it was.
                if (value == DataModes.Rssi)
                    m_dataMode.Value = (short)value;
                else
                    throw new ArgumentOutOfRangeException(Name, Resources.EnhancedPower_InvalidDatamode);
            }
        }

        /// <summary>
        /// Gets/sets the type of scan requested to be performed
        /// </summary>
        public EnhancedPowerMode EnhancedPowerMode
        {
            get { return (EnhancedPowerMode)m_enhancedPowerMode.Value; }
            set
            {
                // Starting from an empty vector clears every other bit, so the stored short holds
                // only the mode shifted up eight bits; for example, a mode of 2 is stored as
                // 0x200.
                BitVector32 enhPowerFlags = new BitVector32();
                enhPowerFlags[EPowerFlagsArea] = (int)value;
                m_enhancedPowerMode.Value = (short)enhPowerFlags.Data;
            }
        }

        /// <summary>
        /// Gets/sets the timing mark period
        /// </summary>
        public short TimingPeriodMark
        {
            get { return m_timingMarkPeriod.Value; }
            set
            {
                m_timingMarkPeriod.Value = value;
            }
        }

        /// <summary>
        /// Gets/sets the timing mark offset
        /// </summary>
        public short TimingPeriodMarkOffset
        {
            get { return m_timingPeriodMarkOffset.Value; }
            set
            {
                // The offset is checked against the period already stored, so set TimingPeriodMark
                // first; both 0 and the period itself are allowed, and a negative period makes
                // every value throw.
                if (value >= 0 && value <= TimingPeriodMark)
                    m_timingPeriodMarkOffset.Value = value;
                else
                    throw new ArgumentOutOfRangeException(Name, Resources.EnhancedPower_Invalid_TimingPeriod);
            }
        }
        /// <summary>
        /// Gets/sets the measurement window
        /// </summary>
        public short MeasurementWindow
        {
            get { return m_measurementWindow.Value; }
            set
            {
                // Zero, or 100 and above, pass; 1 to 99 and all negatives throw.
                if (value == 0 || value >= 100)
                    m_measurementWindow.Value = value;
                else
                    throw new ArgumentOutOfRangeException(Name, Resources.EnhancedPower_Invalid_MeasurementWindow);
            }
        }

        /// <summary>
        /// Gets/sets the number of measurement bins
        /// </summary>
        public short NumberOfBins
        {
            get { return m_numberOfBins.Value; }
            set
            {
                // In Amps mode an even count is raised to the next odd one, so 10 becomes 11 and
                // -4 becomes -3; this reads the stored mode, so set EnhancedPowerMode before this
                // property.
                if (EnhancedPowerMode == EnhancedPowerMode.Amps)
                {
                    if ((value % 2) == 0) // even number
                        if (value < Int16.MaxValue)
                            ++value;
                        else
                            --value;
                }

                m_numberOfBins.Value = value;
            }
        }

        /// <summary>
        /// Gets/sets the resolution bandwidth
        /// </summary>
        public short ResolutionBandwidth
        {
            get
            {
                return m_resolutionBandwidth.Value;
            }
            set
            {
                // Accepts 2 to 8000 inclusive; anything outside throws and leaves the stored value
                // unchanged.
                if (value >= 2 && value <= 8000)
                    m_resolutionBandwidth.Value = value;
                else
                    throw new ArgumentOutOfRangeException(Name, Resources.EnhancedPower_Invalid_ResolutionBW);
            }
        }

        /// <summary>
        /// Gets/sets the step in frequency taken when scanning
        /// </summary>
        public short FrequencyStepSize
        {
            get { return m_frequencyStepSize.Value; }
            set
            {
                // Zero is allowed; only negative steps throw.
                if (value >= 0)
                {
                    m_frequencyStepSize.Value = value;
                }
                else
                {
                    throw new ArgumentOutOfRangeException(Name, Resources.EnhancedPower_Invalid_FrequencyStep);
                }
            }
        }
        #endregion

        /// <summary>
        /// Counts the inherited element bytes, the eight shorts and the six bytes of the array
        /// created in SetupFields, so this count and SetupFields must change together.
        /// </summary>
        public static int SizeOfFields
        {
            get
            {
                int size = 0;

                //include size of inherited Element.
                size = Element.SizeOfFields;

                // include size of dataMode, enhancedPowerMode, timingMarkOffset, measurementWindow, numberOfBins
				//				resolutionBandWidth, freqSteSize
                size += ShortField.SizeOf * 8;

                //include size of byteArrayField
                size += ByteField.SizeOf * 6;

                return size;
            }
        }

        #region constructors
        internal EnhancedPower(UShortField identifier, EnhancedMessage parent)
            : base(identifier, parent)
        {
            SetupFields(parent);
        }

        /// <summary>
        /// Normal constructor version
        /// </summary>
        /// <param name="parent"></param>
        private void SetupFields(EnhancedMessage parent)
        {
            // The fields are created against the parent in this order, and their count matches
            // what SizeOfFields adds up.
            m_dataMode = new ShortField(parent);
            m_enhancedPowerMode = new ShortField(parent);

            m_timingMarkPeriod = new ShortField(parent);
            m_timingPeriodMarkOffset = new ShortField(parent);
            m_measurementWindow = new ShortField(parent);
            m_numberOfBins = new ShortField(parent);
            m_resolutionBandwidth = new ShortField(parent);
            m_frequencyStepSize = new ShortField(parent);
            // No field keeps this six-byte array, but SizeOfFields still counts its six bytes.
            new ByteArrayField(6, parent);
        }
        #endregion

        #region static members
        /// <summary>
        /// Runs once per type before first use: it places the placeholder at bits 0 to 7 and then
        /// the mode section at bits 8 and 9.
        /// </summary>
        static EnhancedPower()
        {
            EPowerFlagsDummyArea = BitVector32.CreateSection(0xFF);
            EPowerFlagsArea = BitVector32.CreateSection(3, EPowerFlagsDummyArea);
        }
        #endregion
    }
}
