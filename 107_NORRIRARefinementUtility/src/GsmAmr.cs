namespace NORRIRA.Refinement.Utility
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Diagnostics;
    using System.Diagnostics.CodeAnalysis;
    using System.Linq;
    using System.Linq.Expressions;
    using System.Text;

    using NORRIRA.Business;
    using NORRIRA.DataModel;

    /// <summary>
    /// Base class for downlink AMR measurement objects using <c>BlockMeasurement</c> structure (AmrCI, AmrCodec and AmrCompatibility).
    /// It is also possible to iterate over all AMR block measurements through methods and properties codified from the <c>IGsmBlockDownlinkVector</c> interface.
    /// </summary>
    [Serializable]
    [SuppressMessage("Microsoft.Design", "CA1036", Justification = "Since this class implements IComparable, it should implement Equals, !=, <, ==, >")]
    public class GsmAmrBlockDownlinkVectorValue : BusinessEntity<GsmAmrBlockDownlinkVectorValue>, ICloneable<GsmAmrBlockDownlinkVectorValue>, IGsmBlockDownlinkVector
    {
        #region Local Variables

        private const int MaxNoOfAmrBlocks = 25;

        private List<GsmAmrBlockDownlinkItem> m_blocks = null;

        private bool m_isFullRate = false;

        private bool m_correctTimeslot = false;

        #endregion // Local Variables

        #region Public Properties

        /// <summary>
        /// Return a copy of the <c>GsmAmrBlockDownlinkVectorValue</c> object.
        /// </summary>
        /// <returns>A copy of the <c>GsmAmrBlockDownlinkVectorValue</c> object.</returns>
        public GsmAmrBlockDownlinkVectorValue Clone()
        {
            return new GsmAmrBlockDownlinkVectorValue(this);
        }

        /// <summary>
        /// Initializes a new GsmAmrBlockDownlinkVectorValue instance.
        /// </summary>
        /// <param name="isFullRate">Use full rate or half rate timings.</param>
        public GsmAmrBlockDownlinkVectorValue(bool isFullRate)
        {
            m_blocks = new List<GsmAmrBlockDownlinkItem>(MaxNoOfAmrBlocks); // Using the default constructor allocates for 4 blocks, while we are expecting a batch of 20+ blocks

            // Fill the list with N dummy items here to inform the user that the measurement has no data.
            for (; m_blocks.Count < MaxNoOfAmrBlocks; )
            {
                m_blocks.Add(new GsmAmrBlockDownlinkItem());
            }

            IsFullRate = isFullRate;

            CorrectTimeslot = false;
        } // GsmAmrBlockDownlinkVectorValue

        /// <summary>
        /// Initializes a new GsmAmrBlockDownlinkVectorValue instance.
        /// </summary>
        /// <param name="source">The source measurement.</param>
        public GsmAmrBlockDownlinkVectorValue(GsmAmrBlockDownlinkVectorValue source)
        {
            m_blocks = new List<GsmAmrBlockDownlinkItem>(MaxNoOfAmrBlocks); // Using the default constructor allocates for 4 blocks, while we are expecting a batch of 20+ blocks

            if (source == null)
            {
                throw new ArgumentNullException("source");
            }

            m_blocks = source.m_blocks.Clone().ToList();

            IsFullRate = source.IsFullRate;

            CorrectTimeslot = source.CorrectTimeslot;
        } // GsmAmrBlockDownlinkVectorValue

        /// <summary>
        /// Calculates a hash of the object.
        /// </summary>
        /// <returns>Hash code of the GsmAmrBlockDownlinkVector.</returns>
        public override int GetHashCode()
        {
            return m_blocks.GetHashCode();
        } // GetHashCode

        /// <summary>
        /// Clears the data (not the headers).
        /// </summary>
        public void Clear()
        {
            foreach (GsmAmrBlockDownlinkItem blockItem in m_blocks)
            {
                blockItem.Clear();
            }
        } // Clear

        /// <summary>
        /// Gets the items within the current vector.
        /// </summary>
        public ReadOnlyCollection<GsmAmrBlockDownlinkItem> Items
        {
            get
            {
                return new ReadOnlyCollection<GsmAmrBlockDownlinkItem>(m_blocks);
            }
        } // Items

        /// <summary>
        /// Get a flag indication whether or not to use full or half rate codec timing conversion.
        /// </summary>
        public bool IsFullRate
        {
            get
            {
                return m_isFullRate;
            } // get

            private set
            {
                m_isFullRate = value;
            } // set
        } // IsFullRate

        /// <summary>
        /// Gets Block Downlink by index.
        /// </summary>
        /// <param name="index">An index.</param>
        /// <returns>IGsmBlockDownlinkItem object.</returns>
        public IGsmBlockDownlinkItem Get(int index)
        {
            return m_blocks[index];
        } // Get

        /// <summary>
        /// Gets the number of blocks measured.
        /// </summary>
        public int Count
        {
            get
            {
                return m_blocks.Count;
            } // get
        } // Count

        /// <summary>
        /// Gets or set a flag manipulating if the vector is correcting the arrival time.
        /// </summary>
        public bool CorrectTimeslot
        {
            get { return m_correctTimeslot; }
            set { m_correctTimeslot = value; }
        }

        /// <summary>
        /// Gets the number of bits in the specified block by its index.
        /// </summary>
        /// <param name="channelModeValue">Channel mode.</param>
        /// <param name="index">Block index.</param>
        /// <returns>The number of bits in the block.</returns>
        public int GetNumberOfBitsInBlock(Nullable<GsmChannelModeValue> channelModeValue, int index)
        {
            return m_blocks[index].GetNumberOfBitsInBlock(channelModeValue, IsFullRate);
        } // GetNumberOfBitsInBlock

        #endregion // Public Properties

        #region Methods

        /// <summary>
        /// Generate debug information about this information element. 
        /// This method is empty in Release version. It is only to be used for debug purpose.
        /// </summary>
        /// <param name="blockVector">Block vector.</param>
        /// <param name="output">Debug information.</param>
        [Conditional("CREATE_DEBUG_IE")]
        [Conditional("DEBUG")]
        [SuppressMessage("Microsoft.Design", "CA1045", Justification = "Hard to get output from a conditional method otherwise")]
        public static void GenerateDebugInformation(GsmAmrBlockDownlinkVectorValue blockVector, ref string output)
        {
            StringBuilder builder = new StringBuilder();
            builder.AppendFormat("\nIsFullRate          : {0}\n", blockVector.IsFullRate.ToString());
            builder.AppendLine();
            builder.AppendFormat("Nr. of AMR Blocks   : {0}\n", blockVector.Count);
            builder.AppendLine();

            List<GsmAmrBlockDownlinkItem> blockItemList = new List<GsmAmrBlockDownlinkItem>();

            for (int blockOffset = 0; blockOffset < blockVector.Count; blockOffset++)
            {
                blockItemList.Add(blockVector.Get(blockOffset) as GsmAmrBlockDownlinkItem);
            } // for

            var commonProperties = new Dictionary<string, string>();

            GsmAmrBlockDownlinkItem blockItem = new GsmAmrBlockDownlinkItem();
            commonProperties.Add(DebugInformationHelper.GetPropertyName<bool>(() => blockItem.BadFrameIndicator), "yes");
            commonProperties.Add(DebugInformationHelper.GetPropertyName<byte>(() => blockItem.BitErrors), string.Empty);
            commonProperties.Add(DebugInformationHelper.GetPropertyName<bool>(() => blockItem.SentRadioBlock), string.Empty);
            commonProperties.Add(DebugInformationHelper.GetPropertyName<bool>(() => blockItem.SentSpeechBlock), string.Empty);
            commonProperties.Add(DebugInformationHelper.GetPropertyName<bool>(() => blockItem.MeasuredBlock), string.Empty);
            commonProperties.Add(DebugInformationHelper.GetPropertyName<byte>(() => blockItem.AmrCi), string.Empty);
            commonProperties.Add(DebugInformationHelper.GetPropertyName<AmrCodecValue>(() => blockItem.AmrCodec), string.Empty);
            commonProperties.Add(DebugInformationHelper.GetPropertyName<AmrBlockTypeIndicationValue>(() => blockItem.BlockType), string.Empty);

            TableFormatter table = new TableFormatter();
            if (table.TryCreateTableData(blockItemList, commonProperties, true))
            {
                string blockStr = table.ToString();
                builder.AppendLine(blockStr);

                output += builder.ToString();
            }
        } // GenerateDebugInformation

        /// <summary>
        /// Defines the ordering of the object in relation to another GsmAmrBlockDownlinkVectorValue object.
        /// </summary>
        /// <param name="other">The GsmAmrBlockDownlinkVectorValue object to compare.</param>
        /// <returns>An indication of the respective order of the objects.</returns>
        protected override int OnCompareTo(GsmAmrBlockDownlinkVectorValue other)
        {
            return ListComparer.Compare<GsmAmrBlockDownlinkItem>(m_blocks, other.m_blocks);
        }

        #endregion // Methods
    } // class GsmAmrBlockDownlinkVectorValue

    /// <summary>
    /// Helper class for building a GsmAmrThresholdAndHysteresisListValue
    /// </summary>
    /// <remarks>
    /// Decoding is expected to be done progressively and the parsing order of thresholds and hysteresis values may vary.
    /// Hence this class will handle the storage and later calculation of the proper values.
    /// </remarks>
    public class GsmAmrThresholdAndHysteresisListBuilder
    {
        #region Local Variables

        private byte? m_threshold1 = null;
        private byte? m_threshold2 = null;
        private byte? m_threshold3 = null;
        private byte? m_hysteresis1 = null;
        private byte? m_hysteresis2 = null;
        private byte? m_hysteresis3 = null;

        #endregion // Local Variables

        #region Methods

        /// <summary>
        /// Sets the threshold 1 value.
        /// </summary>
        /// <param name="value">Threshold 1 value.</param>
        public void SetThreshold1(byte value)
        {
            m_threshold1 = value;
        }

        /// <summary>
        /// Sets the threshold 2 value.
        /// </summary>
        /// <param name="value">Threshold 2 value.</param>
        public void SetThreshold2(byte value)
        {
            m_threshold2 = value;
        }

        /// <summary>
        /// Sets the threshold 3 value.
        /// </summary>
        /// <param name="value">Threshold 3 value.</param>
        public void SetThreshold3(byte value)
        {
            m_threshold3 = value;
        }

        /// <summary>
        /// Sets the hysteresis 1 value.
        /// </summary>
        /// <param name="value">Hysteresis 1 value.</param>
        public void SetHysteresis1(byte value)
        {
            m_hysteresis1 = value;
        }

        /// <summary>
        /// Sets the hysteresis 2 value.
        /// </summary>
        /// <param name="value">Hysteresis 2 value.</param>
        public void SetHysteresis2(byte value)
        {
            m_hysteresis2 = value;
        }

        /// <summary>
        /// Sets the hysteresis 3 value.
        /// </summary>
        /// <param name="value">Hysteresis 3 value.</param>
        public void SetHysteresis3(byte value)
        {
            m_hysteresis3 = value;
        }

        /// <summary>
        /// Gets the list of threshold values to use when constructing
        /// a GsmAmrThresholdAndHysteresisListValue.
        /// </summary>
        public ReadOnlyCollection<byte> ThresholdsValues
        {
            get
            {
                List<byte> list = new List<byte>();

                if (m_threshold3 != null || m_threshold2 != null || m_threshold1 != null)
                {
                    // Calculate an optional fourth threshold (always 0)
                    list.Add(0);
                }

                if (m_threshold3 != null)
                {
                    list.Add((byte)m_threshold3);
                }

                if (m_threshold2 != null)
                {
                    list.Add((byte)m_threshold2);
                }

                if (m_threshold1 != null)
                {
                    list.Add((byte)m_threshold1);
                }

                return list.AsReadOnly();
            } // get
        } // ThresholdsValues

        /// <summary>
        /// Gets the list of hysteresis values to use when constructing
        /// a GsmAmrThresholdAndHysteresisListValue.
        /// </summary>
        public ReadOnlyCollection<byte> HysteresisValues
        {
            get
            {
                List<byte> list = new List<byte>();

                if (m_hysteresis3 != null || m_hysteresis2 != null || m_hysteresis1 != null)
                {
                    // Calculate an optional fourth hysteresis (not used, hence always 0)
                    list.Add(0);
                }

                if (m_hysteresis3 != null)
                {
                    list.Add((byte)m_hysteresis3);
                }

                if (m_hysteresis2 != null)
                {
                    list.Add((byte)m_hysteresis2);
                }

                if (m_hysteresis1 != null)
                {
                    list.Add((byte)m_hysteresis1);
                }

                return list.AsReadOnly();
            } // get
        } // HysteresisValues

        #endregion // Methods
    }
}
