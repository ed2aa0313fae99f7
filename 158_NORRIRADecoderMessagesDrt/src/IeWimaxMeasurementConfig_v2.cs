using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Drt
{
    ///<summary>
    ///<para> Description        : IE for WIMAX Measurement configuration from  Rev-D</para>
    ///</summary>
    /// <hierarchy>
    ///<para>Refer to SPT-255-006 Rev D - System Simulator Interface Specification for Wimax.docx</para>
    ///</hierarchy>
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeWimaxMeasurementConfig_v2
    {
        /// <summary>
        /// Holds the value of EnableFrequencyReuseConfig3.
        /// </summary>
        private byte m_enableFrequencyReuseConfig3;

        /// <summary>
        /// Holds the value of EnableAgc.
        /// </summary>
        private byte m_enableAgc;

        /// <summary>
        /// Holds the value of Mode.
        /// </summary>
        private int m_mode;

        /// <summary>
        /// Holds the value of EnableChannelResponseTimeDomain.
        /// </summary>
        private byte m_enableChannelResponseTimeDomain;

        /// <summary>
        /// Holds the value of EnableChannelResponseFrequencyDomain.
        /// </summary>
        private byte m_enableChannelResponseFrequencyDomain;

        /// <summary>
        /// Holds the value of TopNValue.
        /// </summary>
        private ushort m_topNValue;

        /// <summary>
        /// Holds the value of piVector.
        /// </summary>
        private IePreambleIndexVector m_piVector;

        /// <summary>
        /// Holds the value of DetectThreshold_x100.
        /// </summary>
        private int m_detectThreshold_x100;

        /// <summary>
        /// Holds the value of DecodeThreshold_x100.
        /// </summary>
        private int m_decodeThreshold_x100;

        /// <summary>
        /// Holds the value of EnableStatisticalInformation.
        /// </summary>
        private byte m_enableStatisticalInformation;

        /// <summary>
        /// Holds the value of NumberOfSamplesForStats.
        /// </summary>
        private ushort m_numberOfSamplesForStats;

        /// <summary>
        /// Gets the EnableFrequencyReuseConfig3.
        /// </summary>
        public byte EnableFrequencyReuseConfig3
        {
            get
            {
                return m_enableFrequencyReuseConfig3;
            }

            internal set
            {
                m_enableFrequencyReuseConfig3 = value;
            }
        }

        /// <summary>
        /// Gets the EnableAgc.
        /// </summary>
        public byte EnableAgc
        {
            get
            {
                return m_enableAgc;
            }

            internal set
            {
                m_enableAgc = value;
            }
        }

        /// <summary>
        /// Gets the Mode.
        /// </summary>
        public int Mode
        {
            get
            {
                return m_mode;
            }

            internal set
            {
                m_mode = value;
            }
        }

        /// <summary>
        /// Gets the EnableChannelResponseTimeDomain.
        /// </summary>
        public byte EnableChannelResponseTimeDomain
        {
            get
            {
                return m_enableChannelResponseTimeDomain;
            }

            internal set
            {
                m_enableChannelResponseTimeDomain = value;
            }
        }

        /// <summary>
        /// Gets the EnableChannelResponseFrequencyDomain.
        /// </summary>
        public byte EnableChannelResponseFrequencyDomain
        {
            get
            {
                return m_enableChannelResponseFrequencyDomain;
            }

            internal set
            {
                m_enableChannelResponseFrequencyDomain = value;
            }
        }

        /// <summary>
        /// Gets the TopNValue.
        /// </summary>
        public ushort TopNValue
        {
            get
            {
                return m_topNValue;
            }

            internal set
            {
                m_topNValue = value;
            }
        }

        /// <summary>
        /// Gets the piVector.
        /// </summary>
        public IePreambleIndexVector piVector
        {
            get
            {
                return m_piVector;
            }

            internal set
            {
                m_piVector = value;
            }
        }

        /// <summary>
        /// Gets the DetectThreshold_x100.
        /// </summary>
        public int DetectThreshold_x100
        {
            get
            {
                return m_detectThreshold_x100;
            }

            internal set
            {
                m_detectThreshold_x100 = value;
            }
        }

        /// <summary>
        /// Gets the DecodeThreshold_x100.
        /// </summary>
        public int DecodeThreshold_x100
        {
            get
            {
                return m_decodeThreshold_x100;
            }

            internal set
            {
                m_decodeThreshold_x100 = value;
            }
        }

        /// <summary>
        /// Gets the EnableStatisticalInformation.
        /// </summary>
        public byte EnableStatisticalInformation
        {
            get
            {
                return m_enableStatisticalInformation;
            }

            internal set
            {
                m_enableStatisticalInformation = value;
            }
        }

        /// <summary>
        /// Gets the NumberOfSamplesForStats.
        /// </summary>
        public ushort NumberOfSamplesForStats
        {
            get
            {
                return m_numberOfSamplesForStats;
            }

            internal set
            {
                m_numberOfSamplesForStats = value;
            }
        }

        /// <summary>
        ///<para> Decodes the IE from the frame</para>
        /// </summary>
        /// <param name="frame">DataFrame to decode</param>
        /// <param name="cursor">Cursor indicating the current decoding position</param>
        /// <param name="context">Context indicating the current slot</param>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            EnableFrequencyReuseConfig3 = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            EnableAgc = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            Mode = DataBitConverter.ToInt32LittleEndian(frame.Data, cursor);
            EnableChannelResponseTimeDomain = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            EnableChannelResponseFrequencyDomain = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            TopNValue = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            IePreambleIndexVector ieVal = new IePreambleIndexVector();
            ieVal.Decode(frame, cursor, context);
            piVector = ieVal;
            DetectThreshold_x100 = DataBitConverter.ToInt32LittleEndian(frame.Data, cursor);
            DecodeThreshold_x100 = DataBitConverter.ToInt32LittleEndian(frame.Data, cursor);
            EnableStatisticalInformation = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            NumberOfSamplesForStats = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
        }
    }
}
