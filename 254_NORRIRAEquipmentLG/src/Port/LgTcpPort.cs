using System.Net;
using NORRIRA.Core;
using NORRIRA.DataModel;
using NORRIRA.Equipment.Framework;
using NORRIRA.Equipment.LG.Messages.Enums;

namespace NORRIRA.Equipment.LG.Port
{
    internal class LgTcpPort : TcpPort<LgTcpPortLayer>
    {
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="LgTcpPort"/> class.
        /// </summary>
        /// <param name="lgChannelDescriptor">The channel descriptor.</param>
        public LgTcpPort(LGChannelDescriptor lgChannelDescriptor)
            : base(lgChannelDescriptor)
        {
        }

        #endregion

        #region IPort Members

        /// <summary>
        /// Writes the message.
        /// </summary>
        /// <param name="message">The message.</param>
        public override void Write(DataFrame message)
        {
            if (IsActivated && message.Data.Count > 0)
            {
                var frame = Hdlc.BuildFrame(message);
                PortLayer.Write(frame.GetInternalData(), 0, frame.Count, PacketType.DM);
            }
        }

        #endregion

        #region Protected Methods

        /// <summary>
        /// Creates the port layer.
        /// </summary>
        /// <param name="address">The address.</param>
        /// <param name="port">The port.</param>
        /// <returns></returns>
        protected override LgTcpPortLayer CreateTcpPortLayer(IPAddress address, int port)
        {
            return new LgTcpPortLayer("LGTcpPort", address, port);
        }

        /// <summary>
        /// Called when [event listner].
        /// </summary>
        /// <param name="portLayer">The port layer.</param>
        /// <param name="add">if set to <c>true</c> [add].</param>
        protected override void OnEventListner(IPortLayer portLayer, bool add)
        {
            if (add)
            {
                PortLayer.DmDataReceived += OnDmPortData;
            }
            else
            {
                PortLayer.DmDataReceived -= OnDmPortData;
            }
        }

        #endregion

    }
}
