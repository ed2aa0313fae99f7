using System;
using System.CodeDom.Compiler;
using System.Net;
using NORRIRA.DataModel;
using NORRIRA.Equipment.Framework;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Equipment.LG
{
    /// <summary>
    /// Defines the channel end-point descriptor describing a channel offered by the LG Equipment.
    /// </summary>
    [Serializable]
    public partial class LGChannelDescriptor : EquipmentChannelDescriptor
    {
        /// <summary>
        /// This constant defines an invalid port number.
        /// </summary>
        internal const int InvalidPortNumber = -1;

        /// <summary>
        /// Initializes a new instance of the <see cref="LGChannelDescriptor"/> class.
        /// </summary>
        /// <param name="ethernetAdapter">The ethernet adapter.</param>
        /// <param name="port"> The port.</param>
        internal LGChannelDescriptor(FriendlyName ethernetAdapter, int port)
            : base(ChannelCategory.SingleModel, ProducerIdentity.LGAirInterface)
        {
            // initialize the Ethernet adapter
            EthernetAdapter = ethernetAdapter;

            // initialize the gateway's port number
            GatewayPort = port;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="LGChannelDescriptor"/> class.
        /// </summary>
        /// <param name="gateway">The gateway address.</param>
        /// <param name="port">The port.</param>
        internal LGChannelDescriptor(IPAddress gateway, int port)
            : base(ChannelCategory.SingleModel, ProducerIdentity.LGAirInterface)
        {
            // initialize the Gateway's IP address
            GatewayAddress = gateway;

            // initialize the Gateway's port number
            GatewayPort = port;
        }



        /// <summary>
        /// Gets or sets the Ethernet adapter.
        /// </summary>
        /// <value>The Ethernet adapter.</value>
        internal FriendlyName EthernetAdapter { get; set; }

        /// <summary>
        /// Gets or sets the IP address of the gateway server.
        /// </summary>
        /// <value>The gateway address.</value>
        internal IPAddress GatewayAddress { get; set; }

        /// <summary>
        /// Gets or sets the gateway's port number.
        /// </summary>
        /// <value>The port.</value>
        internal int GatewayPort { get; set; }
    }
}
