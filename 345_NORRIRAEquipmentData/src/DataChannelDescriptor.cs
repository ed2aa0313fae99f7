/*
 * Describes a data channel whose connect type is fixed at construction. The constructor registers
 * an aggregated-modes entry in the base property bag and seeds it with the single mode derived
 * from that type. IsValid then checks the identifying fields that this type requires. The port
 * supervisor reference is left out of serialization and can only be set from within the assembly.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;

using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Equipment.AT;
using NORRIRA.Equipment.Framework;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Equipment.Data
{
    [Serializable]
    public class DataChannelDescriptor : EquipmentChannelDescriptor
    {
        // Written from its caller (the EMP/MIVOTO detector, 048, creates descriptors by channel type): the dial-up data
        // channel's type, as the Dual-STE detector names it.
        public const string ChannelType = "RasData";

        [NonSerialized]
        private IAtPortSupervisor portSupervisor;
        private NetworkConnectType connectType;
        private const string AggregatedNetworkConnectModesLabel = "AggregatedNetworkConnectModes";

        /// <summary>
        /// A data channel of the default connect type (Ras); the data only detector's (050) caller; it stood nowhere (guess).
        /// </summary>
        public DataChannelDescriptor() : this(default(NetworkConnectType))
        {
        }

        /// <summary>
        /// The property is registered with an empty array, and the setter then replaces it with a
        /// one-element collection. For example, Ndis yields a collection holding only
        /// NetworkConnectMode.Ndis.
        /// </summary>
        public DataChannelDescriptor(NetworkConnectType networkConnectType) : base(ChannelCategory.Data, (ProducerIdentity) 12292)
        {
            this.NetworkConnectType = networkConnectType;
            base.AddProperty("AggregatedNetworkConnectModes", new NetworkConnectMode[0]);
            AggregatedNetworkConnectModes = new NetworkConnectModeCollection(new[] { GetMode(networkConnectType) });
        }

		public NetworkConnectType NetworkConnectType
        {
			get
			{
			    return connectType;
			}
			private set
			{
				connectType = value;
			}
        }

        public NetworkConnectModeCollection AggregatedNetworkConnectModes
        {
            get
            {
                // The constructor always replaces the seeded array with a collection, so this cast
                // holds unless another writer stores a different type.
                return (NetworkConnectModeCollection)this["AggregatedNetworkConnectModes"];
            }
            set
            {
                this["AggregatedNetworkConnectModes"] = value;
            }
        }

        public bool IsValid
        {
            get
            {
                // Ras needs both a valid port name and a valid friendly name, Ndis needs a
                // friendly name or a description, and WiFi is always valid. NetworkCardDriver and
                // DiagnoseTool are never valid, even though they map to the Ndis mode. For
                // example, an Ndis channel with only a valid Description passes.
                if ((NetworkConnectType == NetworkConnectType.Ras && PortName.Valid) && (FriendlyName.Valid))
                {
                    return true;
                }
                return ((NetworkConnectType == NetworkConnectType.Ndis) && (FriendlyName.Valid || Description.Valid)) || (NetworkConnectType == NetworkConnectType.WiFi);
            }
        }

        public IAtPortSupervisor PortSupervisor
        {
            get
            {
                return portSupervisor;
            }
            internal set
            {
                portSupervisor = value;
            }
        }

        private static NetworkConnectMode GetMode(NetworkConnectType type)
        {
            switch (type)
            {
                case NetworkConnectType.Ras:
                    return NetworkConnectMode.Ras;

                case NetworkConnectType.Ndis:
                    return NetworkConnectMode.Ndis;
                case NetworkConnectType.WiFi:
                    return NetworkConnectMode.WiFi;
                // A network card's driver and a diagnose tool reach the network as an NDIS connection (guess).
                case NetworkConnectType.NetworkCardDriver:
                case NetworkConnectType.DiagnoseTool:
                    return NetworkConnectMode.Ndis;
            }
            // This is reached for any value outside the five handled types, so the constructor
            // throws for such values too.
            throw new ArgumentOutOfRangeException("type", string.Format(CultureInfo.InvariantCulture, "Not Implemented", new object[0]));
        }
    }
}
