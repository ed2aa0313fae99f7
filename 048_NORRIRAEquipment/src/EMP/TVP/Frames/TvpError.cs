using System;
using System.Text;
using NORRIRA.Core;
using NORRIRA.DataModel;
using NORRIRA.Equipment.EMP.TVP.Enums;

namespace NORRIRA.Equipment.EMP.TVP.Frames
{
    // NORRIRA.Equipment.Data (a namespace of 345) would hide NORRIRA.Core.Data here.
    using Data = NORRIRA.Core.Data;
    /// <summary>
    /// Error message from TVP client or server.
    /// </summary>
    [CLSCompliant(false)]
    [Serializable]
    public class TvpError : TvpIoProtocol
    {
        // Written from its caller (the channel makes an error frame of the text of a frame it could not read): the text's
        // ASCII bytes, sent by this host.
        public TvpError(string errorData) : this(Encoding.ASCII.GetBytes(errorData ?? string.Empty))
        {
        }

        private TvpError(byte[] errorData) : base(TvpIoProtocolDataId.TvpError, 3 + errorData.Length)
        {
            m_dataByteSize = new UShortField(this);
            m_sendingNode = new ByteField(this);
            DataByteSize = (ushort)errorData.Length;
            m_data = new ByteArrayField(errorData.Length, this);
            SendingNode = TvpNodeId.Host;
            m_data.Value = errorData;
        }

        private UShortField m_dataByteSize;
        private ByteField m_sendingNode;
        private ByteArrayField m_data;

        /// <summary>
        /// Initializes a new instance of the <see cref="TvpError"/> class.
        /// </summary>
        /// <param name="frame">The frame.</param>
        public TvpError(Data frame) : base(frame)
        {
            m_dataByteSize = new UShortField(this);
            m_sendingNode = new ByteField(this);
            // The data field length is taken from DataByteSize, read just above, so the size field
            // must be created first; a size of 12 gives a 12-byte data field.
            m_data = new ByteArrayField((int)DataByteSize, this);
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="TvpError"/> class.
        /// </summary>
        /// <param name="frame">The frame.</param>
        /// <param name="size">The size.</param>
        public TvpError(byte[] frame, int size) : base(frame, size)
        {
            // Same layout as the Data constructor; keep the two in step.
            m_dataByteSize = new UShortField(this);
            m_sendingNode = new ByteField(this);
            m_data = new ByteArrayField((int)DataByteSize, this);
        }
 
        /// <summary>
        /// Gets the size of the data byte.
        /// </summary>
        /// <value>The size of the data byte.</value>
        public ushort DataByteSize
        {
            get
            {
                return m_dataByteSize.Value;
            }
            // Setting this after construction does not resize the data field, which was sized once
            // in the constructor.
            private set
            {
                m_dataByteSize.Value = value;
            }
        }

        /// <summary>
        /// Gets or sets the ID of system sending the TVP Error. 
        /// </summary>
        /// <value>The ID of system sending the TVP Error.</value>
        public TvpNodeId SendingNode
        {
            get
            {
                return (TvpNodeId)m_sendingNode.Value;
            }
            private set
            {
                m_sendingNode.Value = (byte)value;
            }
        }

        /// <summary>
        /// Gets the Error data.
        /// </summary>
        /// <returns>The error data as a string.</returns>
        public string ErrorData
        {
            get
            {
                string result = string.Empty;
                if (m_data != null)
                {
                    // Bytes above 0x7F decode as '?', and trailing zero bytes stay in the string
                    // as '\0' characters.
                    result = Encoding.ASCII.GetString(m_data.Value);
                }
                return result;
            }
            private set
            {
                if (m_data != null)
                {
                    byte[] data = Encoding.ASCII.GetBytes(value);
                    // A string longer than the field is dropped without error and the old data
                    // stays; a null value throws in GetBytes.
                    if (data.Length <= m_data.Length)
                    {
                        m_data.Value = data;
                    }
                }
            }
        }
    }
}
