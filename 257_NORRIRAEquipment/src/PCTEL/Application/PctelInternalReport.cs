using System;
using NORRIRA.DataModel;

namespace NORRIRA.Equipment.PCTEL.Application
{
    // The payload of this report is provided by the device manager,
    // unlike other PCTEL messages this message is not compatible to a specific interface
    // and there is no method to parse this message.
    [Serializable]
    public class PctelInternalReport : MessageBase
    {
        private ByteArrayField m_payload;
    }
}
