using System;
using System.Collections.Generic;
using Microsoft.Ccr.Core;
using NORRIRA.Equipment.Udp;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Equipment.Data
{
    // The constructor of the UDP executer (written from DataFactory, its caller; the file held none): the CCR queue the
    // UDP handler runs on, the port its progress and cancellation arrive at, and the list of the ports it holds.
    public partial class UdpExecuter
    {
        public UdpExecuter(Identity instanceIdentity, DataServiceMediator mediator)
            : base(instanceIdentity, mediator, ServiceIdentity.Udp)
        {
            m_queue = new DispatcherQueue("UdpExecuterDispatcherQueue");
            m_responsePort = new PortSet<UdpState, Boolean>();
            m_activePorts = new List<PortEntry>();
        }
    }
}
