using System.Collections.Generic;
using System.Threading;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.Data;
using NORRIRA.Services;

namespace NORRIRA.Equipment.Data.IPSniffing
{
    /// <summary>
    /// The constructor of <see cref="IpSniffer"/>, which stood nowhere (written from DataFactory, its caller): it keeps the
    /// mediator and the packet provider and creates the collections and the reused packet frame that the sniffer's
    /// other members read.
    /// </summary>
    public partial class IpSniffer
    {
        public IpSniffer(DataServiceMediator mediator, IPacketProvider packetProvider)
        {
            this.mediator = mediator;
            this.packetProvider = packetProvider;
            this.packetFrame = new PacketFrame(packetProvider);
            this.packetProviderStopped = new ManualResetEvent(true);
            this.readFromPipeSyncRoot = new object();
            this.synchRoot = new object();
            this.filterStack = new Stack<IPSniffingFilter>();
            this.payloadSizeStack = new Stack<IPSniffingPacketSize>();
            this.packetSubscriber = new Dictionary<int, System.Action<IEnumerable<Frame>>>();
            this.registeredPorts = new Dictionary<int, PortEntry>();
            this.filters = new Dictionary<int, IDictionary<ServiceType, IpSnifferFilter>>();
            this.serviceFinishedTimes = new Dictionary<int, UtcTime>();
            this.serviceFinishedHandles = new Dictionary<int, EventWaitHandle>();
        }
    }
}
