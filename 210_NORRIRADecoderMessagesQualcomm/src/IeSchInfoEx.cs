/*
 * Decodes a supplemental channel info record into four values: link type, SCH ID, multiplex option
 * and coding type. Decode moves the cursor past a leading span, reads two narrow fields with
 * big-endian width-based reads, then reads a little-endian 16-bit multiplex option and a single
 * byte. It writes the backing fields directly, and the properties expose them under names that
 * differ from the fields, such as SCH_ID for m_SCHID.
 */
using System;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.Internal;
using NORRIRA.Decoder.Messages.Sip;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
    /// <summary>
    /// @class     IeSchInfoEx
    /// @brief     This IeCode is used to provide information about Supplemental Channel Link<IECode
    ///            wiki="CDMA FDCH_v3 SCH_Info Record" />.
    /// @version   $Revision: 7 $ $Date: 11/10/17 10:41 $
    /// </summary>
    [Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeSchInfoEx
    {
        #region Private Fields

        /// <summary>
        /// All four values stay zero until Decode runs.
        /// </summary>
        private byte m_LinkType = 0;
        private byte m_SCHID = 0;
        private UInt16 m_SchMuxOption = 0;
        private byte m_SchCodingType = 0;

        #endregion

        #region Public Methods

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            // Moves the cursor by 1 * 4 before the first field; nothing from that span is stored.
            cursor.Move(1 * 4);
            // The link type is read with 1 and the SCH ID with 3 as the third argument, and each
            // UInt32 result is cast down to byte.
            m_LinkType = (Byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            m_SCHID = (Byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
            // The multiplex option is read little-endian, unlike the two fields before it, and the
            // coding type after it is a single byte.
            m_SchMuxOption = (UInt16) DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            m_SchCodingType = (Byte) DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
            return;
        }

        #endregion

        #region Public Properties

        public byte LinkType
        {
            get
            {
                return this.m_LinkType;
            }
            internal set
            {
                this.m_LinkType = value;
            }
        }

        public byte SCH_ID
        {
            get
            {
                return this.m_SCHID;
            }
            internal set
            {
                this.m_SCHID = value;
            }
        }

        public UInt16 SCH_MUX_OPTION
        {
            get
            {
                return this.m_SchMuxOption;
            }
            internal set
            {
                this.m_SchMuxOption = value;
            }
        }

        public byte SCH_CODING_TYPE
        {
            get
            {
                return this.m_SchCodingType;
            }
            internal set
            {
                this.m_SchCodingType = value;
            }
        }

        #endregion
    }
}
