using System;
using NORRIRA.Core;
using NORRIRA.DataModel;
using NORRIRA.Equipment.EMP.TVP.Enums;

namespace NORRIRA.Equipment.EMP.TVP.Frames
{
    // NORRIRA.Equipment.Data (a namespace of 345) would hide NORRIRA.Core.Data here.
    using Data = NORRIRA.Core.Data;
    /// <summary>
    /// Common Part of the Inject Message
    /// </summary>
    [CLSCompliant(false)]
    [Serializable]
    public class TvpProbeInject : TvpIoProtocol
    {
        private ByteField m_probeInjectDataIdType;

        /// <summary>
        /// Initializes a new instance of the <see cref="TvpProbeInject"/> class.
        /// </summary>
        /// <param name="frame">The frame.</param>
        public TvpProbeInject(Data frame) : base(frame)
        {
            // The base constructor runs first, so this type byte follows the common protocol part,
            // and the fields of TvpInject come after it.
            m_probeInjectDataIdType = new ByteField(this);
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="TvpProbeInject"/> class.
        /// </summary>
        /// <param name="frame">The frame.</param>
        /// <param name="size">The size.</param>
        public TvpProbeInject(byte[] frame, int size) : base(frame, size)
        {
            m_probeInjectDataIdType = new ByteField(this);
        }
 
        /// <summary>
        /// Gets Probe Inject ID Type. 
        /// </summary>
        /// <value>Probe Inject ID Type.</value>
        public TvpProbeInjectId ProbeInjectDataIdType
        {
            get
            {
                // An undefined byte casts without error to an unnamed TvpProbeInjectId value.
                return (TvpProbeInjectId)m_probeInjectDataIdType.Value;
            }
        }
    }

    /// <summary>
    /// TVP Message "TVP_INJECT" contains the Inject Part additional to the Common Part.
    /// </summary>
    [CLSCompliant(false)]
    [Serializable]
    public class TvpInject : TvpProbeInject
    {
        private UShortField m_probeId;
        private UIntField m_dataByteSize;
        private ByteField m_dataElementType;
        private UShortField m_numberOfDataElements;
        private ByteArrayField m_data;

        /// <summary>
        /// Initializes a new instance of the <see cref="TvpInject"/> class.
        /// </summary>
        /// <param name="frame">The frame.</param>
        public TvpInject(Data frame) : base(frame)
        {
            // Field order follows the order of these calls: probe id, byte size, element type,
            // element count, data.
            m_probeId = new UShortField(this);
            // Four-byte size here, where TvpError carries a two-byte one.
            m_dataByteSize = new UIntField(this);
            m_dataElementType = new ByteField(this);
            m_numberOfDataElements = new UShortField(this);
            // The data field is DataByteSize bytes long, read above; NumberOfDataElements
            // plays no part in its length. With a byte size of 10, 10 bytes are read.
            m_data = new ByteArrayField((int)DataByteSize, this);
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="TvpInject"/> class.
        /// </summary>
        /// <param name="frame">The frame.</param>
        /// <param name="size">The size.</param>
        public TvpInject(byte[] frame, int size) : base(frame, size)
        {
            m_probeId = new UShortField(this);
            m_dataByteSize = new UIntField(this);
            m_dataElementType = new ByteField(this);
            m_numberOfDataElements = new UShortField(this);
            // Same layout as the Data constructor; keep both lists in step.
            m_data = new ByteArrayField((int)DataByteSize, this);
        }
 
        /// <summary>
        /// Gets Probe ID.
        /// </summary>
        /// <value>Probe Id.</value>
        public TvpProbeId ProbeId
        {
            get
            {
                // The raw 16-bit value is cast to TvpProbeId; unnamed values pass through without
                // error.
                return (TvpProbeId)m_probeId.Value;
            }
        }
        /// <summary>
        /// Gets Data Byte Size.
        /// </summary>
        /// <value>DataByte Size.</value>
        public uint DataByteSize
        {
            get
            {
                return m_dataByteSize.Value;
            }
        }

        /// <summary>
        /// Gets the Data Element Type.
        /// </summary>
        public TvpProbeDataIdType DataElementType
        {
            get
            {
                return (TvpProbeDataIdType)m_dataElementType.Value;
            }
        }

        /// <summary>
        /// Gets Number of Data Elements.
        /// </summary>
        /// <value>Number of Data Elements.</value>
        public ushort NumberOfDataElements
        {
            get
            {
                return m_numberOfDataElements.Value;
            }
        }

        /// <summary>
        /// Gets the Inject Data.
        /// </summary>
        /// <value>The Inject Data.</value>
        public byte[] InjectData
        {
            get
            {
                return m_data.Value;
            }
        }
    }
}
