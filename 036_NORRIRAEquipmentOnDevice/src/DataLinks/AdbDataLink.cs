using Microsoft.Ccr.Core;

using System;
using System.Collections.Generic;
using NORRIRA.Business;
using NORRIRA.Core.Synchronization;
using NORRIRA.DataModel;
using NORRIRA.DataReduction;
using NORRIRA.Decoder;
using NORRIRA.Equipment.ADB;
using NORRIRA.Equipment.OnDevice.Adb;
using NORRIRA.Equipment.OnDevice.Configuration;
using NORRIRA.Equipment.OnDevice.Messages;
using NORRIRA.IdentityRepository;
using NORRIRA.Services;
using NORRIRA.Core.Trace;
using NORRIRA.Equipment.Framework;
using DataFrame = NORRIRA.DataModel.DataFrame;

namespace NORRIRA.Equipment.OnDevice.DataLinks
{
    /// <summary>
    /// Provides a facility to send messages on and receive messages from a single device instance.
    /// The messages are sent as a series of one or more frames on the data link.
    /// </summary>
    [CLSCompliant(false)]
    public class AdbDataLink : DataLink, IAdbDataLink
    {
        /// <summary>
        /// Gets the android device identifier
        /// </summary>
        public string AndroidDeviceId => this.deviceInstance;

        private const string Localhost = "127.0.0.1";
        private readonly string deviceInstance;
        private IPPort hostPort;
        private readonly Dictionary<AdbAction, string> adbActions;
        private readonly IAdbWrapper adbWrapper;


        /// <summary>
        /// Verifies the action exists to send from the supported list of actions.
        /// </summary>
        /// <param name="action">Input action</param>
        /// <returns>Determine if action exists</returns>
        // It stood nowhere: written from its caller (OnDeviceAdbChannelDescriptor.CreateDataLink) and the members above.
        // A free host port is taken from the supervisor and forwarded by ADB to the ODM port on the device; the link then
        // talks TCP to this machine's end of the forward. The device's key actions are read from its configuration.
        public AdbDataLink(string androidSerialNumber, IPPort odmPort, IFramer framer, Identity modelIdentity, IAdbWrapper adbWrapper, ITracer tracer)
            : this(androidSerialNumber, IpPortSupervisor.Instance.Allocate(), odmPort, framer, modelIdentity, adbWrapper, tracer)
        {
        }

        private AdbDataLink(string androidSerialNumber, IPPort hostPort, IPPort odmPort, IFramer framer, Identity modelIdentity, IAdbWrapper adbWrapper, ITracer tracer)
            : base(hostPort != null ? new TcpPortLayer(Localhost, hostPort.Port) : null, framer, modelIdentity, tracer)
        {
            this.deviceInstance = androidSerialNumber;
            this.hostPort = hostPort;
            this.adbWrapper = adbWrapper;
            this.adbActions = new Dictionary<AdbAction, string>();

            if (hostPort != null && odmPort != null && adbWrapper != null)
            {
                adbWrapper.Forward(androidSerialNumber, "tcp:" + hostPort.Port, "tcp:" + odmPort.Port);
            }

            this.UpdateAdbActions(modelIdentity);
        }

        public bool HasAction(AdbAction action)
        {
            return this.adbActions.ContainsKey(action);
        }

        /// <summary>
        /// Sends an action to the device.
        /// </summary>
        /// <param name="action">Action to send</param>
        /// <returns>Determine if action exists</returns>
        public bool InputKeyCode(AdbAction action)
        {
            bool hasAction = false;

            if (this.IsActivated)
            {
                if (this.adbActions.TryGetValue(action, out var keyCode))
                {
                    hasAction = true;
                   
                    BackgroundWorkerRunner.RunAsync<EmptyValue>(empty =>
                    {
                        this.Tracer.Write("Input key code for adb action");
                        this.adbWrapper.AdbInputKeyCode(this.AndroidDeviceId, keyCode);
                        this.Tracer.Write("Input key code for adb action completed");
                    });

                }
            }

            return hasAction;
        }

        /// <summary>
        /// Releases the managed resources used by the <see cref="DataLink"/> object and optionally releases the unmanaged resources used by the <see cref="DataLink"/>.
        /// </summary>
        /// <param name="disposing">
        /// <c>true</c> to release both managed and unmanaged resources; <c>false</c> to release only unmanaged resources.
        /// </param>
        protected override void OnDispose(bool disposing)
        {
            if (disposing)
            {
                if (this.HostPort != null)
                {
                    IpPortSupervisor.Instance.Deallocate(this.HostPort);
                    this.HostPort = null;
                }
            }

            base.OnDispose(disposing);
        }

        private IPPort HostPort
        {
            get { return this.hostPort; }
            set { this.hostPort = value; }
        }

        private void UpdateAdbActions(Identity modelIdentity)
        {
            try
            {
                var config = OnDeviceAdbActionConfigurationSection.CreateConfigurationSection();

                foreach (AdbDeviceElement device in config.Devices)
                {
                    Identity configModelIdentity = new Identity(device.ModelIdentity);

                    if (configModelIdentity == modelIdentity)
                    {
                        this.Tracer.Write("Found adb log for specific OEM model {0}", device.Name);

                        foreach (AdbActionElement adbAction in device.ActionCollection)
                        {
                            this.Tracer.Write("Found adb action {0} with key code {1}", adbAction.Action, adbAction.KeyCode);
                            this.adbActions.Add(adbAction.Action, adbAction.KeyCode);
                        }
                        break;
                    }
                }
            }
            catch (Exception e)
            {
                this.Tracer.Write(NORRIRA.Core.Trace.TraceEventType.Error, "Exception while loading 'OnDeviceAdbActionConfigurationSection' {0}", e.ToString());
            }
        }
    }
}
