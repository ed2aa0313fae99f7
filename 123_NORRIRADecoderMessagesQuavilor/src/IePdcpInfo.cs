using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Quavilor
{
    /// <summary>
    /// Quavilor Pdcp Info.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [System.Serializable]
    public class IePdcpInfo
    {
        ValidInfo connectionInfo;
        byte rbId;
        EncryptionInfo_32bit integrityProtectionFlag;
        EncryptionInfo_32bit cipheringFlag;
        PdcpRlcMode rlcMode;
        uint snWindowSize;

        /// <summary>
        /// Connection state. uint8
        /// </summary>
        public ValidInfo ConnectionInfo
        {
            get
            {
                return connectionInfo;
            }
            internal set
            {
                connectionInfo = value;
            }
        }

        /// <summary>
        /// RB ID - uint8
        /// </summary>
        public byte RbId
        {
            get
            {
                return rbId;
            }
            internal set
            {
                rbId = value;
            }
        }

        /// <summary>
        /// Integrity Protection flag (EncryptionInfo_32bit) - uint32
        /// </summary>
        public EncryptionInfo_32bit IntegrityProtectionFlag
        {
            get
            {
                return integrityProtectionFlag;
            }
            internal set
            {
                integrityProtectionFlag = value;
            }
        }

        /// <summary>
        /// Ciphering flag (EncryptionInfo_32bit) - uint32
        /// </summary>
        public EncryptionInfo_32bit CipheringFlag
        {
            get
            {
                return cipheringFlag;
            }
            internal set
            {
                cipheringFlag = value;
            }
        }

        /// <summary>
        /// RLC mode (PdcpRlcMode) - int32
        /// </summary>
        public PdcpRlcMode RlcMode
        {
            get
            {
                return rlcMode;
            }
            internal set
            {
                rlcMode = value;
            }
        }

        /// <summary>
        /// uint32
        /// </summary>
        public uint SnWindowSize
        {
            get
            {
                return snWindowSize;
            }
            internal set
            {
                snWindowSize = value;
            }
        }

        /// <summary>
        /// Decodes this IE.
        /// </summary>
        /// <param name="frame"><see cref="DataFrame"></see> that contains data frame</param>
        /// <param name="cursor">Cursor to the current position of input data</param>
        /// <param name="context">Channel decoding context</param>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            ConnectionInfo = (ValidInfo)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8);
            RbId = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            IntegrityProtectionFlag = (EncryptionInfo_32bit)DataBitConverter.ToUInt64LittleEndian(frame.Data, cursor, 32);
            CipheringFlag = (EncryptionInfo_32bit)DataBitConverter.ToUInt64LittleEndian(frame.Data, cursor, 32);
            RlcMode = (PdcpRlcMode)DataBitConverter.ToUInt64LittleEndian(frame.Data, cursor, 32);
            SnWindowSize = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
        }
    }
}
