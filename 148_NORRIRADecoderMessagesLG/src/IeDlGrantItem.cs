using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.LG
{
    /// <summary>
    /// IeDlGrantItem IE.
    /// </summary>
    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeDlGrantItem
    {
        private System.Collections.ObjectModel.ReadOnlyCollection<IeCodewordInfoItem> m_codewordInfo;
        /// <summary>
        /// Cfi value
        /// </summary>
        private byte m_cfi;
        /// <summary>
        /// DciFormat value  
        /// </summary>
        private DciFormat m_dciFormat;
        /// <summary>
        /// RNTI Type
        /// </summary>
        private RntiType m_rntiType;
        /// <summary>
        /// L1TransmissionScheme value
        /// </summary>
        private L1TransmissionScheme m_transmissionScheme;
        /// <summary>
        /// DistributionFlag value
        /// </summary>
        private DistributionFlag m_distributionFlag;
        /// <summary>
        /// Value of Gap
        /// </summary>
        private byte m_gapValue;
        /// <summary>
        /// RA-Header value
        /// </summary>
        private byte m_raHeader;
        /// <summary>
        /// PrecodingInformation value
        /// </summary>
        private byte m_precodingInformation;
        /// <summary>
        /// RB-Assignment value
        /// </summary>
        private uint m_resourceBlockAssignment;
        /// <summary>
        /// PmiConfirmation value
        /// </summary>
        private byte m_pmiConfirmation;
        /// <summary>
        /// Value of TPC
        /// </summary>
        private byte m_tpc;
        /// <summary>
        /// Value of HarqNo 
        /// </summary>
        private byte m_harqNumber;
        /// <summary>
        /// Value of CodewordSwappingFlag
        /// </summary>
        private byte m_codewordSwappingFlag;
        private IeShowRemainingBits m_remainingData;

        /// <summary>
        /// Returns Cfi
        /// </summary>
        public byte Cfi
        {
            get
            {
                return m_cfi;
            }
            internal set
            {
                m_cfi = value;
            }
        }

        public DciFormat DciFormat
        {
            get
            {
                return m_dciFormat;
            }
            internal set
            {
                m_dciFormat = value;
            }
        }

        public RntiType RntiType
        {
            get
            {
                return m_rntiType;
            }
            internal set
            {
                m_rntiType = value;
            }
        }

        public L1TransmissionScheme TransmissionScheme
        {
            get
            {
                return m_transmissionScheme;
            }
            internal set
            {
                m_transmissionScheme = value;
            }
        }

        public DistributionFlag DistibutionFlag
        {
            get
            {
                return m_distributionFlag;
            }
            internal set
            {
                m_distributionFlag = value;
            }
        }

        /// <summary>
        /// Gets/Sets GapValue
        /// </summary>
        /// <remarks>
        /// Type 1 Distribution: {1,2,3,4} Type 2 distribution: 1 or 2 (only for DCI 0)
        /// </remarks>
        public byte GapValue
        {
            get
            {
                return m_gapValue;
            }
            internal set
            {
                m_gapValue = value;
            }
        }

        /// <summary>
        /// Gets/Sets RaHeader 
        /// </summary>
        /// <remarks>
        /// Indicates the type of mapping used for DL resource allocation (RPP-type 0 or RPP -type 1)
        /// </remarks>
        public byte RaHeader
        {
            get
            {
                return m_raHeader;
            }
            internal set
            {
                m_raHeader = value;
            }
        }

        /// <summary>
        /// Gets/Sets PrecodingInformation
        /// </summary>
        /// <remarks>
        /// The number of bits is determined by the number of Tx antennas. This field is required only when a closed-loop mode is used
        /// </remarks>
        public byte PrecodingInformation
        {
            get
            {
                return m_precodingInformation;
            }
            internal set
            {
                m_precodingInformation = value;
            }
        }

        /// <summary>
        /// Gets/Sets ResourceBlockAssignment
        /// </summary>
        /// <remarks>
        /// Indicates the resource allocated to the TB0
        /// </remarks>
        public uint ResourceBlockAssignment
        {
            get
            {
                return m_resourceBlockAssignment;
            }
            internal set
            {
                m_resourceBlockAssignment = value;
            }
        }

        /// <summary>
        /// Gets/Sets PmiConfirmation
        /// </summary>
        /// <remarks>
        /// The PMI field is required only when a closed-loop transmission mode is used
        /// </remarks>
        public byte PmiConfirmation
        {
            get
            {
                return m_pmiConfirmation;
            }
            internal set
            {
                m_pmiConfirmation = value;
            }
        }

        /// <summary>
        /// Gets/Sets Tpc
        /// </summary>
        /// <remarks>
        /// Value of TPC
        /// </remarks>
        public byte Tpc
        {
            get
            {
                return m_tpc;
            }
            internal set
            {
                m_tpc = value;
            }
        }

        /// <summary>
        /// Gets/Sets HarqNumber
        /// </summary>
        /// <remarks>
        /// HARQ process number [0;7]
        /// </remarks>
        public byte HarqNumber
        {
            get
            {
                return m_harqNumber;
            }
            internal set
            {
                m_harqNumber = value;
            }
        }

        /// <summary>
        /// Gets/Sets CodewordSwappingFlag 
        /// </summary>
        /// <remarks>
        /// Codeword swapping flag [0;1]
        /// </remarks>
        public byte CodewordSwappingFlag
        {
            get
            {
                return m_codewordSwappingFlag;
            }
            internal set
            {
                m_codewordSwappingFlag = value;
            }
        }

        /// <summary>
        /// Gets/Sets CodewordInfo
        /// </summary>
        /// <remarks>
        /// Information related to the number of codewords
        /// </remarks>
        public System.Collections.ObjectModel.ReadOnlyCollection<IeCodewordInfoItem> CodewordInfo
        {
            get
            {
                if (m_codewordInfo == null)
                {
                    m_codewordInfo = new System.Collections.ObjectModel.ReadOnlyCollection<IeCodewordInfoItem>(new List<IeCodewordInfoItem>());
                }
                return m_codewordInfo;
            }
            internal set
            {
                m_codewordInfo = value;
            }
        }

        /// <summary>
        /// Gets/Sets RemainingData
        /// </summary>
        public IeShowRemainingBits RemainingData
        {
            get
            {
                return m_remainingData;
            }
            internal set
            {
                m_remainingData = value;
            }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            cursor.PushBitLimit(48 * 8); // DL Grant 48 octets
            try
            {
                Cfi = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                DciFormat = (DciFormat)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8);
                RntiType = (RntiType)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8);
                TransmissionScheme = (L1TransmissionScheme)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8);
                DistibutionFlag = (DistributionFlag)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8);
                GapValue = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                RaHeader = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                PrecodingInformation = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                ResourceBlockAssignment = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
                PmiConfirmation = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                Tpc = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                HarqNumber = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                CodewordSwappingFlag = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

                List<IeCodewordInfoItem> codewordInfoList = new List<IeCodewordInfoItem>(2);
                for (int n = 0; n < 2; n++)
                {
                    IeCodewordInfoItem codewordInfo = new IeCodewordInfoItem();
                    codewordInfo.Decode(frame, cursor, context, this.RntiType);
                    codewordInfoList.Add(codewordInfo);
                }
                CodewordInfo = new ReadOnlyCollection<IeCodewordInfoItem>(codewordInfoList);

                IeShowRemainingBits remainingData = new IeShowRemainingBits();
                remainingData.Decode(frame, cursor, context);
                RemainingData = remainingData;
            }
            finally
            {
                cursor.PopBitLimit();
            }
        }
    }
}
