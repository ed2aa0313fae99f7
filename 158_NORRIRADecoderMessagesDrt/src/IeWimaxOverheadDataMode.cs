using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Drt
{
    ///<summary>
    ///<para> Description        : IE for WiMax Over the air mode control</para>
    ///</summary>
    /// <hierarchy>
    ///<para>Refer to SPT-255-006 Rev D - System Simulator Interface Specification for Wimax.docx</para>
    ///</hierarchy>
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeWimaxOverheadDataMode
    {
        /// <summary>
        /// Holds the value of enableFramePrefix.
        /// </summary>
        private byte m_enableFramePrefix;

        /// <summary>
        /// Holds the value of enableDownlinkMap.
        /// </summary>
        private byte m_enableDownlinkMap;

        /// <summary>
        /// Holds the value of enableUplinkMap.
        /// </summary>
        private byte m_enableUplinkMap;

        /// <summary>
        /// Holds the value of enableDcd.
        /// </summary>
        private byte m_enableDcd;

        /// <summary>
        /// Holds the value of enableUcd.
        /// </summary>
        private byte m_enableUcd;

        /// <summary>
        /// Gets the enableFramePrefix.
        /// </summary>
        public byte enableFramePrefix
        {
            get
            {
                return m_enableFramePrefix;
            }

            internal set
            {
                m_enableFramePrefix = value;
            }
        }

        /// <summary>
        /// Gets the enableDownlinkMap.
        /// </summary>
        public byte enableDownlinkMap
        {
            get
            {
                return m_enableDownlinkMap;
            }
            internal set
            {
                m_enableDownlinkMap = value;
            }
        }

        /// <summary>
        /// Gets the enableUplinkMap.
        /// </summary>
        public byte enableUplinkMap
        {
            get
            {
                return m_enableUplinkMap;
            }

            internal set
            {
                m_enableUplinkMap = value;
            }
        }

        /// <summary>
        /// Gets the enableDcd.
        /// </summary>
        public byte enableDcd
        {
            get
            {
                return m_enableDcd;
            }

            internal set
            {
                m_enableDcd = value;
            }
        }

        /// <summary>
        /// Gets the enableUcd.
        /// </summary>
        public byte enableUcd
        {
            get
            {
                return m_enableUcd;
            }

            internal set
            {
                m_enableUcd = value;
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
            enableFramePrefix = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            enableDownlinkMap = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            enableUplinkMap = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            enableDcd = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            enableUcd = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
        }
    }
}
