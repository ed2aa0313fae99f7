using System;
using NORRIRA.Equipment.VIA.Messages.Enums;

namespace NORRIRA.Equipment.VIA.Messages
{
    // The spies the product configurator turns on that stood nowhere, written as their neighbours are: a CP spy command
    // (EtsMessageId.CpSpy) with the spy id EtsCpSpyId gives each.

    [Serializable]
    internal class CpFcpOtaMessageSpy : EtsSpyCommandBase
    {
        internal CpFcpOtaMessageSpy(bool enable)
            : base((UInt16)EtsMessageId.CpSpy, (UInt16)EtsCpSpyId.CpFcpOtaMessageSpy)
        {
            Enable = enable;
        }
    }

    [Serializable]
    internal class CpRcpRtm3PacketPerfStatesSpy : EtsSpyCommandBase
    {
        internal CpRcpRtm3PacketPerfStatesSpy(bool enable)
            : base((UInt16)EtsMessageId.CpSpy, (UInt16)EtsCpSpyId.CpRcpRtm3PacketPerfStatesSpy)
        {
            Enable = enable;
        }
    }

    [Serializable]
    internal class CpFcpPafDpaRlpStatSpy : EtsSpyCommandBase
    {
        internal CpFcpPafDpaRlpStatSpy(bool enable)
            : base((UInt16)EtsMessageId.CpSpy, (UInt16)EtsCpSpyId.CpFcpPafDpaRlpStatSpy)
        {
            Enable = enable;
        }
    }

    [Serializable]
    internal class CpFcpDrcTableSpy : EtsSpyCommandBase
    {
        internal CpFcpDrcTableSpy(bool enable)
            : base((UInt16)EtsMessageId.CpSpy, (UInt16)EtsCpSpyId.CpFcpDrcTableSpy)
        {
            Enable = enable;
        }
    }
}
