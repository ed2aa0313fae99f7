namespace NORRIRA.Equipment.Rendalor {
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Microsoft.Ccr.Core;
    using NORRIRA.Configuration;
    using NORRIRA.Core.Trace;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.ServiceModel;
    using NORRIRA.Equipment.Rendalor.Controller;
    using NORRIRA.Equipment.Rendalor.Messages;
    using NORRIRA.Equipment.Rendalor.Properties;
    using NORRIRA.Equipment.Rendalor.Products;
    using NORRIRA.Equipment.Framework.InternalReports;
    using NORRIRA.IdentityRepository;
    using NORRIRA.ServiceModel;
    using NORRIRA.ServiceModel.SettingsModel;
    
    internal class ScanChannel : RendalorChannelBase {
        private const string CcrQueueName = "CcrQueueScanChannel";

        // CCR Queue for thread safe operations on this object.
        private DispatcherQueue m_queue;
        private IController m_controller;
        private IProduct m_attachedProduct;
        
        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="scanChannelDescriptor">Channel configuration.</param>
        /// <param name="settings">Settings.</param>
        /// <param name="attachedProduct">Product that this channel is attached to.</param>
        /// <param name="controller">The IController implementation to use.</param>
        internal ScanChannel(ScanChannelDescriptor scanChannelDescriptor, PersistentSettingsBase settings, IProduct attachedProduct, IController controller)
            : base(scanChannelDescriptor, settings) {
            this.AttachedProduct = attachedProduct;
            this.Controller = controller;

            // Create CCR Queue
            this.m_queue = new DispatcherQueue(CcrQueueName);
        }
        
        /// <summary>
        /// Gets the CCR queue used by this channel.
        /// </summary>
        internal override DispatcherQueue CcrQueue {
            get { return this.m_queue; }
        }
        
        /// <summary>
        /// Sends an internal report to the controller.
        /// </summary>
        /// <param name="message">The message to send.</param>
        internal void SendInternalReport(InternalReport message) {
            if (this.InvokeRequired) {
                this.BeginInvoke(new Action<InternalReport>(this.SendInternalReport), new object[] { message });
            }
            else {
                this.Write(new RendalorInternalReport(message));
            }
        }
        
        /// <summary>
        /// Sends a command with the specified controlport to be used for responses.
        /// </summary>
        /// <param name="command">The command message.</param>
        /// <param name="controlPort">The response port.</param>
        /// <returns>An enumerator with different ITasks that the constructed loop must perform.</returns>
        internal override IEnumerator<ITask> SendCommand(RendalorCommandBase command, Port<RendalorResponseBase> controlPort) {
            Port<RendalorResponseBase> ccrPortSource = new Port<RendalorResponseBase>();
            Tracer.Write(TraceCategory.Message, TraceEventType.Information, "Sending command {0}", command);
            this.WriteMessage(command); // Send command message to the specified channel.

            // Let the controller handle the command, it posts its response on the source port
            yield return new IterativeTask<RendalorCommandBase, Port<RendalorResponseBase>>(command, ccrPortSource, new IteratorHandler<RendalorCommandBase, Port<RendalorResponseBase>>(this.Controller.SendCommand));
            yield return ccrPortSource.Receive(delegate(RendalorResponseBase response) {
                             controlPort.Post(response);
                             if (response != null) {
                                 this.WriteMessage(response);
                             }
                         });
        }
        
        /// <summary>
        /// Sends a query with the specified controlport to be used for responses.
        /// </summary>
        /// <param name="query">The query message.</param>
        /// <param name="controlPort">The response port.</param>
        /// <returns>An enumerator with different ITasks that the constructed loop must perform.</returns>
        internal override IEnumerator<ITask> SendQuery(RendalorQueryBase query, Port<RendalorResponseBase> controlPort) {
            Port<RendalorResponseBase> ccrPortSource = new Port<RendalorResponseBase>();
            Tracer.Write(TraceCategory.Message, TraceEventType.Information, "Sending query {0}", query);
            this.WriteMessage(query);

            // Let the controller handle the query, it posts its response on the source port
            yield return new IterativeTask<RendalorQueryBase, Port<RendalorResponseBase>>(query, ccrPortSource, new IteratorHandler<RendalorQueryBase, Port<RendalorResponseBase>>(this.Controller.SendQuery));
            yield return ccrPortSource.Receive(delegate(RendalorResponseBase response) {
                             controlPort.Post(response);
                             if (response != null) {
                                 this.WriteMessage(response);
                             }
                         });
        }
        
        /// <summary>
        /// Create services on channel creation
        /// </summary>
        /// <param name="factory">ServiceFactory used for service creation</param>
        protected override void OnCreateService(IServiceFactory factory) {
            IEnumerable<ServiceIdentity> services = this.AttachedProduct.GetServices(this, factory);
            factory.RegisterServices(services.ToArray());
        }
        
        /// <summary>
        /// Activate the channel and set the channel state.
        /// </summary>
        /// <param name="context">Session context.</param>
        protected override void OnActivate(SessionContext<ActivateDeactivateAllSettingsParameters> context) {
            this.ChannelState = ChannelState.Active;
        }
        
        /// <summary>
        /// Deactivate the channel and set the channel state.
        /// </summary> 
        /// <param name="context">Session context.</param>
        protected override void OnDeactivate(SessionContext<ActivateDeactivateAllSettingsParameters> context) {
            this.ChannelState = ChannelState.Inactive;
        }
        
        /// <summary>
        /// Dispose of created resources.
        /// </summary>
        protected override void OnDispose(bool disposing) {
            if (disposing) {
                if (this.m_queue != null) {
                    this.m_queue.Dispose();
                    this.m_queue = null;
                }
            }

            base.OnDispose(disposing);
        }

        /// <summary>
        /// Sends a DeviceConnectReport or DeviceDisconnectReport to the controller when the state changes.
        /// </summary>
        /// <param name="oldState">Previous channel state.</param>
        /// <param name="newState">New channel state.</param>
        protected override void OnChannelStateChange(ChannelState oldState, ChannelState newState) {
            base.OnChannelStateChange(oldState, newState);

            switch (newState) {
                case ChannelState.Active:
                    this.SendInternalReport(new DeviceConnectReport());
                    break;
                case ChannelState.Disconnected:
                    this.SendInternalReport(new DeviceDisconnectReport(DisconnectCause.NormalDisconnect));
                    break;
            }
        }
        
        /// <summary>
        /// Gets or sets the Controller.
        /// </summary>
        private IController Controller {
            get { return this.m_controller; }
            set { this.m_controller = value; }
        }
        
        /// <summary>
        /// Gets or sets the attached product.
        /// </summary>
        private IProduct AttachedProduct {
            get { return this.m_attachedProduct; }
            set { this.m_attachedProduct = value; }
        }
        #region Utility Functions
        
        /// <summary>
        /// Writes a message to the device.
        /// </summary>
        /// <param name="message">
        /// Message to write to the device.
        /// </param>
        private void WriteMessage(RendalorMessageBase message) {
            if (this.InvokeRequired) {
                this.BeginInvoke(new Action<RendalorMessageBase>(this.WriteMessage), new object[] { message });
            }
            else {
                this.Write(message);
            }
        }
        #endregion
    }
}
