// Stand-in for the Sipek.Common library of the Sipek soft phone (pjsip wrapper), which is not on this machine.
// It gives only the interfaces, enums and delegate that the Sipek part (049) implements: declarations, no engine.
using System.Collections.Generic;

namespace Sipek.Common
{
    public enum EDtmfMode
    {
        DM_Outband,
        DM_Inband,
        DM_Transparent
    }

    public enum ETransportMode
    {
        TM_UDP,
        TM_TCP,
        TM_TLS
    }

    public delegate void TimerExpiredCallback(object sender, System.EventArgs e);

    public interface ITimer
    {
        bool Start();
        bool Stop();
        int Interval { get; set; }
        TimerExpiredCallback Elapsed { set; }
    }

    public interface IAccount
    {
        bool Enabled { get; set; }
        int Index { get; set; }
        string AccountName { get; set; }
        string HostName { get; set; }
        string Id { get; set; }
        string UserName { get; set; }
        string Password { get; set; }
        string DisplayName { get; set; }
        string DomainName { get; set; }
        int RegState { get; set; }
        string ProxyAddress { get; set; }
        ETransportMode TransportMode { get; set; }
    }

    public interface IConfiguratorInterface
    {
        bool IsNull { get; }
        bool CFUFlag { get; set; }
        string CFUNumber { get; set; }
        bool CFNRFlag { get; set; }
        string CFNRNumber { get; set; }
        bool DNDFlag { get; set; }
        bool AAFlag { get; set; }
        bool CFBFlag { get; set; }
        string CFBNumber { get; set; }
        int SIPPort { get; set; }
        bool PublishEnabled { get; set; }
        string StunServerAddress { get; set; }
        EDtmfMode DtmfMode { get; set; }
        int Expires { get; set; }
        int ECTail { get; set; }
        bool VADEnabled { get; set; }
        string NameServer { get; set; }
        int DefaultAccountIndex { get; set; }
        List<IAccount> Accounts { get; }
        void Save();
        List<string> CodecList { get; set; }
    }
}
