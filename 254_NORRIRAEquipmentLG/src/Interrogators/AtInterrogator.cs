/*
 * Reads identification strings from a modem using AT commands, over either a serial port or a TCP
 * gateway chosen by the constructor that was called. Interrogate is a CCR iterator. It opens the
 * port layer on a background worker and waits for the outcome. It then sends five queries one
 * after another, and each query's callback posts its reply into one shared string port that the
 * following yield receives and stores in a property. The properties start as empty strings, so
 * fields that were never answered read as empty rather than null.
 */
using System;
using System.Collections.Generic;
using NORRIRA.Core;
using NORRIRA.Equipment.AT;
using NORRIRA.Equipment.Framework;
using NORRIRA.Equipment.LG.Port;
using NORRIRA.Equipment.LG.AT;
using NORRIRA.Core.Synchronization;
using Microsoft.Ccr.Core;
using System.Net;

namespace NORRIRA.Equipment.LG.Interrogators
{
    class AtInterrogator : IDisposableImpl
    {
        /// <summary>
        /// Both public constructors chain to this one, so every instance starts with empty
        /// identification strings whichever transport it uses.
        /// </summary>
        private AtInterrogator()
        {
            this.Model = string.Empty;
            this.Revision = string.Empty;
            this.IMSI = string.Empty;
            this.SerialNumber = string.Empty;
            this.Cnum = string.Empty;
        }

        public AtInterrogator(DataModel.PortName portName)
            : this()
        {
            this.PortName = portName;
        }

        public AtInterrogator(IPAddress gateway, int port)
            : this()
        {
            this.GatewayAddress = gateway;
            this.GatewayPort = port;
        }

        public DataModel.PortName PortName { get; set; }

        public string Model { get; private set; }

        public string Revision { get; private set; }

        public string IMSI { get; set; }

        public string SerialNumber { get; private set; }

        public string Cnum { get; private set; }

        private IPAddress GatewayAddress { get; set; }

        private int GatewayPort { get; set; }

        public IEnumerator<ITask> Interrogate()
        {
            LgAtHandler atHandler = null;

            IPortLayer portLayer = null;

            // One port carries all five replies. Each query is sent only after the previous reply
            // has been received, so a reply cannot be taken by the wrong receive.
            Port<string> atDetectorResponsePort = new Port<string>();

            portLayer = this.CreatePortLayer();

            bool open = false;
            // Opening runs off the CCR dispatcher. The lambda assigns the captured flag, and
            // waiting on the done port below ensures the flag is set before it is tested.
            Port<bool> operationDonePort = BackgroundWorkerRunner.RunAsync<bool>((val) => open = portLayer.Open());
            yield return Arbiter.Receive<bool>(operationDonePort, (val) => { });
            // If the port fails to open, the iterator ends with every identification property
            // still empty.
            if (!open)
            {
                yield break;
            }

            atHandler = new LgAtHandler(portLayer);
            // Sets a two-second timeout on the handler for the queries below.
            atHandler.Timeout = TimeSpan.FromSeconds(2);

            atHandler.QueryModelIdentification((result) => atDetectorResponsePort.Post(result));
            yield return Arbiter.Receive<string>(atDetectorResponsePort, (result) => this.Model = result);

            atHandler.QueryRevisionIdentification((result) => atDetectorResponsePort.Post(result));
            yield return Arbiter.Receive<string>(atDetectorResponsePort, (result) => this.Revision = result);

            atHandler.QueryInternationalMobileSubscriberIdentity((result) => atDetectorResponsePort.Post(result));
            yield return Arbiter.Receive<string>(atDetectorResponsePort, (result) => this.IMSI = result);

            atHandler.QueryProductSerialNumberIdentification( (result) => atDetectorResponsePort.Post(result));
            yield return Arbiter.Receive<string>(atDetectorResponsePort, (result) => this.SerialNumber = result);

            atHandler.QuerySubscriberNumber( (result) => atDetectorResponsePort.Post(result));
            yield return Arbiter.Receive<string>(atDetectorResponsePort, (result) => this.Cnum = result);

            // The handler is disposed before the port layer is closed, after the last reply has
            // been stored.
            atHandler.Dispose();
            atHandler = null;

            portLayer.Close();
        }

        protected override void OnDispose(bool disposing)
        {
        }

        /// <summary>
        /// Serial takes priority: a valid PortName gives a serial layer at 115200 baud. Otherwise a
        /// set gateway address gives a TCP layer, and with neither the method returns null. A valid
        /// name that converts to an empty string throws MissingMemberException.
        /// </summary>
        private IPortLayer CreatePortLayer()
        {
            IPortLayer portLayer = null;

            // Serial
            if (this.PortName != null && this.PortName.Valid)
            {
                if (string.IsNullOrEmpty((string)this.PortName))
                    throw new MissingMemberException("Could not find Port name");

                portLayer = new SerialPortLayer((string)this.PortName, DataModel.BaudRate.Baud_115200);
            }
            // Ethernet
            else if (this.GatewayAddress != null)
            {
                portLayer = new LgTcpPortLayer("RIL for Verizon V1.35b_2", this.GatewayAddress, this.GatewayPort);
            }

            return portLayer;
        }
    }
}
