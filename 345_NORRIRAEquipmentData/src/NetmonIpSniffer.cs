namespace NORRIRA.Equipment.Data.IPSniffing
{
    /// <summary>
    /// The IP sniffer that takes its packets from the Network Monitor service (328) through its command pipe (written
    /// from DataFactory, its caller: the IP sniffer fed by the Netmon packet provider).
    /// </summary>
    public class NetmonIpSniffer : IpSniffer
    {
        public NetmonIpSniffer(DataServiceMediator mediator)
            : base(mediator, new NetmonPacketProvider(mediator))
        {
        }
    }
}
