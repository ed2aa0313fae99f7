using System;
using NORRIRA.DataModel;
using NORRIRA.Equipment.EMP.TVP.Enums;

namespace NORRIRA.Equipment.EMP.TVP.Frames.CommandReq
{
    /// <summary>
    /// Command to set the TVP packing.
    /// </summary>
    [CLSCompliant(false)]
    [Serializable]
    public class TvpCommandSetTvpPackingReq : TvpCommandReq
    {
        // Written from its caller (the packaging mode action): the mode, buffer size, time-out and largest size.
        public TvpCommandSetTvpPackingReq(TvpPackingMode packingMode, ushort bufferSize, ushort timeout, ushort maxSize)
            : base(TvpCommandReqId.SetTvpPacking, 7)
        {
            m_packingMode = new ByteField(this);
            m_bufferSize = new UShortField(this);
            m_timeout = new UShortField(this);
            m_maxSize = new UShortField(this);
            PackingMode = packingMode;
            BufferSize = bufferSize;
            Timeout = timeout;
            MaxSize = maxSize;
        }

        private ByteField m_packingMode;
        private UShortField m_bufferSize;
        private UShortField m_timeout;
        private UShortField m_maxSize;

        /// <summary>
        /// Initializes a new instance of the <see cref="TvpCommandSetTvpPackingReq "/> class.
        /// </summary>
        /// <param name="frame">The frame.</param>
        /// <param name="size">The size.</param>
        public TvpCommandSetTvpPackingReq(byte[] frame, int size) : base(frame, size)
        {
            // No offsets are passed, so the order of these four calls sets the field order in the
            // frame: packing mode, buffer size, timeout, then maximum size.
            m_packingMode = new ByteField(this);
            // Buffer size, timeout and maximum size are each 16-bit, so each holds 0 to 65535.
            m_bufferSize = new UShortField(this);
            m_timeout = new UShortField(this);
            m_maxSize = new UShortField(this);
        }
        /// <summary>
        /// Gets or sets the Packing Mode.
        /// </summary>
        /// <value>The Packing Mode.</value>
        public TvpPackingMode PackingMode
        {
            get
            {
                // A byte with no matching named TvpPackingMode member still casts without error
                // and yields an unnamed value.
                return (TvpPackingMode)m_packingMode.Value;
            }
            set
            {
                // The cast keeps only the low byte of the enum value.
                m_packingMode.Value = (byte)value;
            }
        }
        /// <summary>
        /// Gets or sets the Buffer Size.
        /// </summary>
        /// <value>The Buffer Size.</value>
        public ushort BufferSize
        {
            get
            {
                return m_bufferSize.Value;
            }
            set
            {
                m_bufferSize.Value = value;
            }
        }
        /// <summary>
        /// Gets or sets the Timeout.
        /// </summary>
        /// <value>The Timeout.</value>
        public ushort Timeout
        {
            get
            {
                return m_timeout.Value;
            }
            set
            {
                m_timeout.Value = value;
            }
        }
        /// <summary>
        /// Gets or sets the Max Size.
        /// </summary>
        /// <value>The Max Size.</value>
        public ushort MaxSize
        {
            get
            {
                return m_maxSize.Value;
            }
            set
            {
                m_maxSize.Value = value;
            }
        }

    }
}
