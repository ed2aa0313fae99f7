using System.Collections.Generic;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Domain.Decoder;
using NORRIRA.Equipment.AT;
using NORRIRA.Equipment.AT.Messaging;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Equipment.Data
{
    // The constructors of the layer-3 SMS receive executers (written from their callers: DataFactory, 220 Nokia and
    // 029 Qualcomm's OdmMsm8960; the files held none).
    public partial class Layer3SmsReceiveExecuter
    {
        public Layer3SmsReceiveExecuter(Identity instanceIdentity, DataServiceMediator mediator, IMCoreSmsWrapper smsWrapper,
            IAtPortSupervisor atPortSupervisor, IMessageIdentificationManager manager)
            : base(instanceIdentity, mediator, smsWrapper, atPortSupervisor, atPortSupervisor == null ? null : new Inbox(atPortSupervisor))
        {
            this.manager = manager;
            this.smsParts = new SortedDictionary<int, string>();
            // The LTE NAS transports the filter unpacks into CP-DATA, and the messages that carry an SMS themselves.
            this.smsMessageIdentities = new List<MessageIdentity>
            {
                MessageIdentity.EpsUplinkNasTransport,
                MessageIdentity.EpsDownlinkNasTransport,
                MessageIdentity.CpData,
                MessageIdentity.FtchDataBurst
            };
        }
    }

    public partial class RadioOnlyLayer3SmsReceiveExecuter
    {
        /// <summary>Receives from the radio messages alone: no AT port and no SMS store.</summary>
        public RadioOnlyLayer3SmsReceiveExecuter(Identity instanceIdentity, DataServiceMediator mediator, IMessageIdentificationManager manager)
            : base(instanceIdentity, mediator, null, null, manager)
        {
        }
    }
}
