/*
 * Forwards raw port data to the log while the module is active. OnActivate subscribes to
 * PortDataReceived, and OnDeactivate and OnDispose unsubscribe. Each received payload is wrapped
 * in a VIAMessage and handed to SendLog.
 */
using System;
using Microsoft.Ccr.Core;
using NORRIRA.Equipment.Data;
using NORRIRA.Equipment.VIA.Port;
using NORRIRA.Equipment.VIA.Messages;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Equipment.VIA.Modules.Misc
{
    class VIALogBuilder : VIAChannelModule
    {
        #region Private Methods

        protected override void OnActivate()
        {
            this.PortDataReceived += new EventHandler<EventArgs>(this.OnPortDataReceived);
            base.OnActivate();
        }

        protected override void OnDeactivate()
        {
            this.PortDataReceived -= new EventHandler<EventArgs>(this.OnPortDataReceived);
            base.OnDeactivate();
        }

        protected override void OnDispose(bool disposing)
        {
            if (disposing)
            {
                this.PortDataReceived -= new EventHandler<EventArgs>(this.OnPortDataReceived);
            }

            base.OnDispose(disposing);
        }

        /// <summary>
        /// Events whose args are not PortDataEventArgs are ignored; the one-argument VIAMessage
        /// constructor marks the header FromDevice.
        /// </summary>
        private void OnPortDataReceived(object sender, EventArgs args)
        {
            PortDataEventArgs portData = args as PortDataEventArgs;

            if (portData != null)
            {
                SendLog.Invoke(new VIAMessage(portData.Data));
            }
        }

        #endregion
    }
}
