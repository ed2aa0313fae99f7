using System;
using NORRIRA.DataModel;
using NORRIRA.Domain.Addition;
using NORRIRA.Equipment.AT;
using NORRIRA.Equipment.Framework;
using NORRIRA.IdentityRepository;

// The constructors of the network connect executers that their callers use (DataFactory, the phone and network card
// drivers 006/029/048/178/244/254/302/318) and the files did not hold: each hands the full constructor the helpers
// the data part makes itself (IPHelpers, NetworkInterfaceFinder, DotRasWrapper).
namespace NORRIRA.Equipment.Data
{
    /// <summary>The service the network connect executers register under (EthernetNetworkConnectExecuter).</summary>
    internal static class ServiceIdentities
    {
        public const ServiceIdentity NetworkConnectAction = ServiceIdentity.NetworkConnect;
    }

    public abstract partial class NetworkConnectExecuterBase
    {
        // The network connect executer that picks one of the others (NetworkConnectExecuter) has no device of its own.
        protected NetworkConnectExecuterBase(Identity instanceIdentity, DataServiceMediator mediator)
            : this(instanceIdentity, mediator, new IPHelpers(mediator), string.Empty)
        {
        }
    }

    public partial class EthernetNetworkConnectExecuter
    {
        /// <summary>
        /// Connects over the network adapter named <paramref name="deviceName"/>. The order of the three switches is
        /// read from the callers (a guess): DHCP enabled, DHCP address kept on disconnect (the network and Wi-Fi cards
        /// give true), IP sniffer errors ignored.
        /// </summary>
        public EthernetNetworkConnectExecuter(Identity instanceIdentity, DataServiceMediator mediator, string deviceName,
            bool enableDhcp, bool preventDhcpRelease, bool ignoreIpSnifferError)
            : this(instanceIdentity, mediator, new IPHelpers(mediator), deviceName, new NetworkInterfaceFinder(), enableDhcp, ignoreIpSnifferError)
        {
            this.preventDhcpRelease = preventDhcpRelease;
        }
    }

    public partial class RasNetworkConnectExecuter
    {
        /// <summary>Dials up over the modem <paramref name="tapiDevice"/> whose AT port <paramref name="portSupervisor"/> holds.</summary>
        public RasNetworkConnectExecuter(Identity instanceIdentity, DataServiceMediator mediator, IAtPortSupervisor portSupervisor, string tapiDevice)
            : this(instanceIdentity, mediator, new DotRasWrapper(), new IPHelpers(mediator), portSupervisor, tapiDevice, new NetworkInterfaceFinder())
        {
        }
    }

    public partial class DevConNetworkConnectExecuter
    {
        /// <summary>Connects the adapter of the equipment channel by enabling its device (nothing in the tree creates it).</summary>
        public DevConNetworkConnectExecuter(Identity instanceIdentity, DataServiceMediator mediator, EquipmentChannelDescriptor equipmentChannelDescriptor)
            : base(instanceIdentity, mediator, (string)equipmentChannelDescriptor.FriendlyName, false, false, false)
        {
            this.equipmentChannelDescriptor = equipmentChannelDescriptor;
        }
    }
}

namespace NORRIRA.Equipment.Data.NetworkConnect
{
    using System.ComponentModel;

    public partial class WifiPairedNetworkConnectExecuter
    {
        /// <summary>Connects over the Wi-Fi interface the hotspot pairing addition has paired (nothing in the tree creates it).</summary>
        public WifiPairedNetworkConnectExecuter(Identity instanceIdentity, DataServiceMediator mediator, string deviceName, IWifiHotspotPairing wifiHotspotPairingAddition)
            : base(instanceIdentity, mediator, deviceName, true, false, false)
        {
            this.wifiHotspotPairingAddition = wifiHotspotPairingAddition;
            ((INotifyPropertyChanged)wifiHotspotPairingAddition).PropertyChanged += OnWifiHotspotPairingAdditionOnPropertyChanged;
        }
    }

    internal sealed partial class MobileBroadbandWrapper
    {
        internal MobileBroadbandWrapper(Func<string> serviceProviderLabelResolver)
            : this(serviceProviderLabelResolver, new MobileBroadband.MobileBroadbandApiAdapter())
        {
        }
    }
}

namespace NORRIRA.Equipment.Data.NetworkConnect.MobileBroadband
{
    using mbnapi;

    /// <summary>
    /// The adapter the mobile broadband wrapper reaches the Windows mobile broadband API through (written from
    /// IMobileBroadbandApiAdapter and its caller): each call goes to the interface or connection object. The interop
    /// assembly gives no interface manager, so no interface is found by its id.
    /// </summary>
    internal sealed class MobileBroadbandApiAdapter : IMobileBroadbandApiAdapter
    {
        public IMbnInterface GetInterface(Guid interfaceId)
        {
            return null;
        }

        public IMbnConnection GetConnection(IMbnInterface mbnif)
        {
            return mbnif.GetConnection();
        }

        public MBN_READY_STATE GetReadyState(IMbnInterface mbnif)
        {
            return mbnif.GetReadyState();
        }

        public MBN_REGISTER_STATE GetRegisterState(IMbnInterface mbnif)
        {
            var registration = mbnif as IMbnRegistration;
            return registration == null ? MBN_REGISTER_STATE.MBN_REGISTER_STATE_NONE : registration.GetRegisterState();
        }

        public string GetProviderName(IMbnInterface mbnif)
        {
            var registration = mbnif as IMbnRegistration;
            return registration == null ? string.Empty : registration.GetProviderName();
        }

        public MBN_ACTIVATION_STATE GetConnectionState(IMbnConnection connection)
        {
            MBN_ACTIVATION_STATE state;
            string profileName;
            connection.GetConnectionState(out state, out profileName);
            return state;
        }

        public string GetSubscriberIdentity(IMbnInterface mbnif)
        {
            return mbnif.GetSubscriberInformation().SubscriberID;
        }

        public uint Connect(IMbnConnection connection, MBN_CONNECTION_MODE connectionMode, string strProfile)
        {
            uint requestId;
            connection.Connect(connectionMode, strProfile, out requestId);
            return requestId;
        }

        public uint Disconnect(IMbnConnection connection)
        {
            uint requestId;
            connection.Disconnect(out requestId);
            return requestId;
        }

        // Only a test adapter acts on it.
        public void TriggerUnitTest()
        {
        }
    }
}
