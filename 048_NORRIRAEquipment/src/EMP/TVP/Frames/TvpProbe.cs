using System;
using System.Text;
using NORRIRA.Core;
using NORRIRA.DataModel;
using System.Collections.ObjectModel;
using NORRIRA.Equipment.EMP.TVP.Enums;

namespace NORRIRA.Equipment.EMP.TVP.Frames
{
    // NORRIRA.Equipment.Data (a namespace of 345) would hide NORRIRA.Core.Data here.
    using Data = NORRIRA.Core.Data;
    /// <summary>
    /// Represents TVP Probe indication.
    /// It decode the probe protocol
    /// </summary>
    [Serializable]
    [CLSCompliant(false)]
    public class TvpProbe : TvpProbeInject
    {
        private const int GeneralHeaderSize = 4;
        private const int BlockHeaderSize = 16;
        private const int BytePosDataByteSize = 9;
        
        private UIntField m_timestamp;
        private UShortField m_segNo;
        private UShortField m_probeId;
        private UIntField m_dataByteSize;
        private ByteField m_dataElementType;
        private UShortField m_numberOfDataElements;
        private ByteArrayField m_data;

        /// <summary>
        /// Simple regular Constructor
        /// </summary>
        /// <param name="frame">Generic frame</param>
        public TvpProbe(Data frame): base(frame)
        {
            m_timestamp = new UIntField(this);
            m_segNo = new UShortField(this);
            m_probeId = new UShortField(this);
            m_dataByteSize = new UIntField(this);
            m_dataElementType = new ByteField(this);
            m_numberOfDataElements = new UShortField(this);
            if (DataByteSize > 0)
            {
                m_data = new ByteArrayField((int)DataByteSize, this);
            }

            return;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="Frames.TvpProbe"/> class.
        /// </summary>
        /// <param name='frame'>
        /// Frame.
        /// </param>
        /// <param name='size'>
        /// Size.
        /// </param>
        public TvpProbe(byte[] frame, int size): base(frame, size)
        {
            m_timestamp = new UIntField(this);
            m_segNo = new UShortField(this);
            m_probeId = new UShortField(this);
            m_dataByteSize = new UIntField(this);
            m_dataElementType = new ByteField(this);
            m_numberOfDataElements = new UShortField(this);
            if (DataByteSize > 0)
            {
                m_data = new ByteArrayField((int)DataByteSize, this);
            }

            return;
        }

        /// <summary>
        /// Gets the timestamp.
        /// </summary>
        /// <value>
        /// The timestamp.
        /// </value>
        public UInt32 Timestamp
        {
            get
            {
                return m_timestamp.Value;
            }
        }

        /// <summary>
        /// Gets the seq no.
        /// </summary>
        /// <value>
        /// The seq no.
        /// </value>
        public ushort SeqNo
        {
            get
            {
                return m_segNo.Value;
            }
        }

        /// <summary>
        /// Gets the probe id.
        /// </summary>
        /// <value>
        /// The probe id.
        /// </value>
        public ushort ProbeId
        {
            get
            {
                return m_probeId.Value;
            }
        }

        /// <summary>
        /// Gets the data byte size.
        /// </summary>
        /// <value>
        /// The data byte size.
        /// </value>
        public UInt32 DataByteSize
        {
            get
            {
                return m_dataByteSize.Value;
            }
        }

        /// <summary>
        /// Gets the type of the data element.
        /// </summary>
        /// <value>
        /// The type of the data element.
        /// </value>
        public TvpProbeDataIdType DataElementType
        {
            get
            {
                return (TvpProbeDataIdType)m_dataElementType.Value;
            }
        }

        /// <summary>
        /// Gets the number of data elements.
        /// </summary>
        /// <value>
        /// The number of data elements.
        /// </value>
        public ushort NumberOfDataElements
        {
            get
            {
                return m_numberOfDataElements.Value;
            }
        }

        /// <summary>
        /// Gets the probe data.
        /// </summary>
        /// <value>
        /// The probe data.
        /// </value>
        public byte[] ProbeData
        {
            get
            {
                byte[] data = null;
                if (m_data != null)
                {
                    data = m_data.Value;
                }

                return data;
            }
        }

        /// <summary>
        /// Gets a value indicating whether this instance is packed.
        /// </summary>
        /// <value>
        ///  <c>true</c> if this instance is packed; otherwise, <c>false</c>.
        /// </value>
        public bool IsPacked
        {
            get
            {
                bool isPacked = (TvpIoProtocolSize != (long)(DataByteSize + GeneralHeaderSize + BlockHeaderSize));
                return isPacked;
            }
        }

        /// <summary>
        /// Gets the packed probes.
        /// </summary>
        /// <value>
        /// The packed probes.
        /// </value>
        public Collection<TvpProbe> PackedProbes
        {
            get
            {
                Collection<TvpProbe> probes = new Collection<TvpProbe>();
                
                if (IsPacked)
                {
                    byte[] buffer = Data.GetInternalData();
                    
                    for (int index = GeneralHeaderSize;
                         index <= (buffer.Length - BlockHeaderSize);
                         index += (int)(BlockHeaderSize + dataByteSizeOf(buffer, index)))
                    {
                        Int32 dataByteSize = BitConverter.ToInt32(buffer, index + BytePosDataByteSize);
                        if (dataByteSize < 0 ||
                            dataByteSize > buffer.Length - index - BlockHeaderSize ||
                            dataByteSize > UInt16.MaxValue - GeneralHeaderSize - BlockHeaderSize)
                        {
                            break;
                        }

                        UInt16 size = Convert.ToUInt16(GeneralHeaderSize + BlockHeaderSize + dataByteSize);

                        byte[] tmp = new byte[size];

                        Array.Copy(buffer, 0, tmp, 0, GeneralHeaderSize);
                        Array.Copy(BitConverter.GetBytes(size), 0, tmp, 0, 2);
                        Array.Copy(buffer, index, tmp, GeneralHeaderSize, BlockHeaderSize + dataByteSize);
                        probes.Add(new TvpProbe(tmp, tmp.Length));
                    }
                }
                else
                {
                    probes.Add(this);
                }

                return probes;
            }
        }

        private static int dataByteSizeOf(byte[] buffer, int index)
        {
            return BitConverter.ToInt32(buffer, index + BytePosDataByteSize);
        }
    }
}
