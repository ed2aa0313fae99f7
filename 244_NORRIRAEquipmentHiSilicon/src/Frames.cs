// The other halves of the HiSilicon request frames and the log frame: the constructors their callers use (settings,
// additions, the agent client and the channel), which stood nowhere; written from the callers and from each frame's own
// fields, operation codes and helpers. A request is the 8-byte header (message id, category id, parameter size) and
// its parameters. Numbers the files do not give (a category type or agent operation code) are marked as guesses.
namespace NORRIRA.Equipment.HiSilicon.Frames
{
    using NORRIRA.Core;
    using NORRIRA.DataModel;
    using NORRIRA.Equipment.HiSilicon.Enums;
    using NORRIRA.ZalleRa.Shared;
    using Data = NORRIRA.Core.Data;

    public abstract partial class HiSiliconRequestFrame
    {
        /// <summary>The request header: message id, category id and parameter size.</summary>
        protected const int CommandHeaderSize = 8;
    }

    public partial class SysUeLogCfgRequest
    {
        public SysUeLogCfgRequest(LogId logId, LogCategory logCategory, bool startStatistics, ProtocolVersion version)
            : this(CommandHeaderSize + 12, GetRequestOperationCode(version), CatType.UeCommand,
                GetCategoryMode(version, TechnologyCatMode.Unspecified), 0, 12, logId, logCategory, startStatistics)
        {
        }
    }

    public partial class GenericUeMessageRequest
    {
        private GenericUeMessageRequest(uint messageId, bool startStatistics, byte catMode, uint reportPeriod)
            : this(CommandHeaderSize + 8, messageId, CatType.UeMessage, catMode, 0, 8, startStatistics, reportPeriod)
        {
        }
    }

    public partial class GenericGuMessageRequest
    {
        protected GenericGuMessageRequest(CatType catType, UeCommandRequestId710 messageId, byte command, byte reportType, ushort reportPeriod)
            : this(CommandHeaderSize + 4, (uint)messageId, catType, (byte)CatMode.GU, 0, 4, command, reportType, reportPeriod)
        {
        }
    }

    public partial class GuOtaInfoRequest
    {
        public GuOtaInfoRequest(UeCommandRequestId710 messageId, byte onOff)
            : this(CommandHeaderSize + 4, (uint)messageId, CatType.GuOtaMessage, (byte)CatMode.GU, 0, 4, onOff)
        {
        }
    }

    public partial class GenericGuQueriedMessageRequest
    {
        // The GU transparent category (a guess; the GU trans messages are the queried GU reports).
        public GenericGuQueriedMessageRequest(UeCommandRequestId710 messageId, byte onOff)
            : this(CommandHeaderSize + 4, (uint)messageId, CatType.GuTransMessage, (byte)CatMode.GU, 0, 4, onOff)
        {
        }
    }

    public partial class GuBlerMessageRequest
    {
        // The GU transparent category (a guess).
        public GuBlerMessageRequest(UeCommandRequestId710 messageId, ushort reportType, ushort reportPeriod)
            : this(CommandHeaderSize + 4, (uint)messageId, CatType.GuTransMessage, (byte)CatMode.GU, 0, 4, reportType, reportPeriod)
        {
        }
    }

    public partial class AtRequest
    {
        // An AT command through the agent: a UE command on the LTE command socket (category and mode are guesses).
        public AtRequest(string atCommand)
            : this(CommandHeaderSize + GetCommandLength(atCommand, true), AtRequestOperationCode, CatType.UeCommand,
                (byte)CatMode.Lte, 0, GetCommandLength(atCommand, true), atCommand)
        {
        }
    }

    public partial class LockNetRequest
    {
        private const uint LockNetOperationCode = (uint)UeMessageRequestId710.DtCmdIdLockNetReq;
        private const byte CategoryMode710 = 2;

        /// <summary>
        /// A lock: its status, kind and band, then the numbers of the kind (a frequency lock: the frequency; a cell
        /// lock: the cell id and its frequency; a band lock: the first and last frequency), as the additions give them.
        /// The layout (three bytes, three reserved, five 16-bit numbers) follows the fields; the mapping is a guess.
        /// </summary>
        public LockNetRequest(LockStatus lockStatus, LockType lockType, BandIndicator band, ushort first, ushort second, ushort third, ushort fourth, ushort fifth)
            : base(CommandHeaderSize + CommonLockParameterSize, LockNetOperationCode, CatType.UeMessage, CategoryMode710, CatUe, CommonLockParameterSize)
        {
            this.LockStatus = new ByteField(this) { Value = (byte)lockStatus };
            this.LockType = new ByteField(this) { Value = (byte)lockType };
            this.BandIndication = new ByteField(this) { Value = (byte)band };
            this.reserved = new ByteArrayField(3, this);
            this.Frequency = new UShortField(this) { Value = lockType == Enums.LockType.LockFrequency ? first : (ushort)0 };
            this.CellId = new UShortField(this) { Value = lockType == Enums.LockType.LockCell ? first : third };
            this.CellFrequency = new UShortField(this) { Value = lockType == Enums.LockType.LockCell ? second : fourth };
            this.StartFrequency = new UShortField(this) { Value = lockType == Enums.LockType.LockFrequencyBand ? first : (ushort)0 };
            this.EndFrequency = new UShortField(this) { Value = lockType == Enums.LockType.LockFrequencyBand ? second : fifth };
        }
    }

    public partial class CellBarredRequest
    {
        public CellBarredRequest(byte startSwitch, ProtocolVersion version)
            : this(CommandHeaderSize + 4, CellBarredOperationCode, CatType.UeMessage, GetCategoryMode(version, TechnologyCatMode.ModeDefault), 0, 4, startSwitch)
        {
        }
    }

    public partial class ForceHandoverAndCellReselectionRequest
    {
        public ForceHandoverAndCellReselectionRequest(byte startSwitch, int pci)
            : this(CommandHeaderSize + 8, ForceHandoverAndCellReselectionOperationCode, CatType.UeMessage, (byte)CatMode.Lte, 0, 8, startSwitch, pci)
        {
        }
    }

    public partial class AgentAuthRequest
    {
        public AgentAuthRequest(ProtocolVersion version)
            : this(CommandHeaderSize + 32 + 512, GetRequestOperationCode(version), CatType.HisiAgentCommand, (byte)CatMode.Lte, 0, 32 + 512)
        {
        }
    }

    // The agent's operation codes for these: the low byte is the one its acknowledgement starts with (AgentClient:
    // 0x60 channel information, 0x50 unbinding, 0x40 binding, 0x10 connection information), in the 7.10 agent range of
    // the authorization (0x50000030); guesses.
    public partial class AgentUeChannelInfoRequest
    {
        public AgentUeChannelInfoRequest()
            : this(CommandHeaderSize, 0x50000060, CatType.HisiAgentCommand, (byte)CatMode.Lte, 0, 0)
        {
        }
    }

    public partial class AgentUePortUnbindRequest
    {
        public AgentUePortUnbindRequest(uint port)
            : this(CommandHeaderSize + 4, 0x50000050, CatType.HisiAgentCommand, (byte)CatMode.Lte, 0, 4)
        {
            this.InternalCreate(port);
        }
    }

    public partial class AgentUePortBindRequest
    {
        public AgentUePortBindRequest(uint port)
            : this(CommandHeaderSize + 4, 0x50000040, CatType.HisiAgentCommand, (byte)CatMode.Lte, 0, 4)
        {
            this.InternalCreate(port);
        }
    }

    public partial class AgentUeQueryRequest
    {
        public AgentUeQueryRequest()
            : this(CommandHeaderSize, 0x50000010, CatType.HisiAgentCommand, (byte)CatMode.Lte, 0, 0)
        {
        }
    }

    public partial class LogFrame
    {
        /// <summary>A logged frame: the header of its kind (request, response, reported data, internal report), then the frame.</summary>
        public LogFrame(byte[] header, Data body)
            : base(BuildLogFrameData(header, body))
        {
        }

        public LogFrame(byte[] header, byte[] body)
            : this(header, new Data(body))
        {
        }

        public LogFrame(byte[] header, DataFrame frame)
            : this(header, frame.Data)
        {
        }
    }
}
