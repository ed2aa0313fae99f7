/*
 * Specializes the generic TCP port for the GCT1x link: it supplies a GctTcpPortLayer for the
 * address and port resolved by the base class, and attaches the base class's frame handler
 * OnDmPortData to that layer's DataReceived event on activation, detaching it on deactivation.
 */
namespace NORRIRA.Equipment.LG.Port
{
    using System;
    using System.Net;

    using NORRIRA.Equipment.Framework;

    /// <summary/>
    internal class GctTcpPort : TcpPort<GctTcpPortLayer>
    {
        #region Constructor

        /// <summary/>
        public GctTcpPort(LGChannelDescriptor descriptor)
            : base(descriptor)
        {
        }

        #endregion

        #region Methods

        /// <summary/>
        protected override GctTcpPortLayer CreateTcpPortLayer(IPAddress address, int port)
        {
            return new GctTcpPortLayer("GCT1x TCP", address, port);
        }

        /// <summary/>
        protected override void OnEventListner(IPortLayer portLayer, bool add)
        {
            if (add)
            {
                this.PortLayer.DataReceived += new EventHandler<DataReceivedEventArgs>(OnDmPortData);
            }
            else
            {
                // A newly built delegate still removes the earlier subscription, because delegates
                // compare equal by target and method.
                this.PortLayer.DataReceived -= new EventHandler<DataReceivedEventArgs>(OnDmPortData);
            }
        }

        #endregion
    }
}
