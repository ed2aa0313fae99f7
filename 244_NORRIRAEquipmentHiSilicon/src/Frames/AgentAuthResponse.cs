/*
 * Reads the agent authentication response. The constructor hands the received bytes to the base
 * response frame and creates a 4-byte reserved field, then the major, minor and revision fields,
 * all owned by this frame. It also keeps the protocol version so IsValidAndSuccess can tell which
 * request code to expect back.
 */
using System;
using NORRIRA.DataModel;
using NORRIRA.Equipment.HiSilicon.Enums;

namespace NORRIRA.Equipment.HiSilicon.Frames
{
    [Serializable]
    public class AgentAuthResponse : HiSiliconResponseFrame
    {
        internal const uint FrameSize = 32;

        private const uint AgentAuthRequestOperationCode = 0x00000030;    //48 decimal
        private const uint AgentAuthRequestOperationCode710 = 0x50000030; //1342177328 decimal

        private ByteArrayField reserved;
        private UShortField majorVersion;
        private UShortField minorVersion;
        private UIntField revisionVersion;

        /// <summary>
        /// Stored only to choose the expected message id in IsValidAndSuccess.
        /// </summary>
        private ProtocolVersion protocolVersion;

        public AgentAuthResponse(byte[] value, int size, ProtocolVersion version)
            : base(value, size)
        {
            reserved = new ByteArrayField(4, this);
            majorVersion = new UShortField(this);
            minorVersion = new UShortField(this);
            revisionVersion = new UIntField(this);
            protocolVersion = version;
        }

        public ushort MajorVersion
        {
            get { return majorVersion.Value; }
        }

        public ushort MinorVersion
        {
            get { return minorVersion.Value; }
        }

        public UInt32 RevisionVersion
        {
            get { return revisionVersion.Value; }
        }

        /// <summary>
        /// True only when the result code is Success and the message id echoes the request
        /// operation code for the stored version. That code is 0x00000030 for V700, and 0x50000030
        /// for V710 or any other version. Any other result code gives false.
        /// </summary>
        internal bool IsValidAndSuccess()
        {
            switch (ResultCode)
            {
                case NORRIRA.ZalleRa.Shared.ResultCode.Success:
                    switch (protocolVersion)
                    {
                        case ProtocolVersion.V700:
                            return this.MessageId == AgentAuthRequestOperationCode;
                        case ProtocolVersion.V710:
                        default:
                            return this.MessageId == AgentAuthRequestOperationCode710;
                    }
                default:
                    return false;
            }
        }
    }
}
