namespace NORRIRA.Equipment.OnDevice
{
    using System;
    using NORRIRA.Core.Trace;
    using NORRIRA.Domain.ServiceModel;
    using NORRIRA.Equipment.Framework;
    using NORRIRA.Equipment.Framework.InternalReports;
    using NORRIRA.Equipment.OnDevice.Additions;
    using NORRIRA.Equipment.OnDevice.DataLinks;
    using NORRIRA.Equipment.OnDevice.Executers;
    using NORRIRA.Equipment.OnDevice.Messages;
    using NORRIRA.Equipment.OnDevice.State;
    using NORRIRA.ServiceModel;
    using NORRIRA.ServiceModel.SettingsModel;
    using CS = NORRIRA.Configuration.PersistentSettingsBase;

    /// <summary>
    /// The channel specialization for use by the Android devices and data links
    /// </summary>
    [CLSCompliant(false)]
    public class OnDeviceChannel : EquipmentChannel, IOnDeviceChannel
    {
        #region Fields

        /// <summary>
        /// The executer factory
        /// </summary>
        private ExecuterFactory executerFactory;

        /// <summary>
        /// The data link
        /// </summary>
        private IDataLink dataLink;

 /// <summary>
        /// The service states
        /// </summary>
        private ServiceStates serviceStates;

        /// <summary>
        /// The unity running container
        /// </summary>
        private Microsoft.Practices.Unity.IUnityContainer unityContainer;

        /// <summary>
        /// The equipment descriptor
        /// </summary>
        private EquipmentDescriptor equipmentDescriptor;
        private ITracer _Tracer;

        #endregion

        /// <summary>
        /// Initializes a new instance of the <see cref="OnDeviceChannel" /> class.
        /// </summary>
        /// <param name="equipmentDescriptor">The equipment descriptor.</param>
        /// <param name="equipmentChannelDescriptor">The equipment channel descriptor.</param>
        /// <param name="settings">The settings.</param>
        /// <param name="unityContainer">The unity container.</param>
        /// <exception cref="System.ArgumentException"></exception>
        public OnDeviceChannel(
            EquipmentDescriptor equipmentDescriptor,
            EquipmentChannelDescriptor equipmentChannelDescriptor,
            CS settings,Microsoft.Practices.Unity.IUnityContainer unityContainer)
            : base(equipmentChannelDescriptor, settings)
        {
            this.Tracer = new TracerWithContext(TraceCategory.OnDeviceDecoder | TraceCategory.QueryAble,() => (string)this.Label);
            var descriptor = equipmentChannelDescriptor as BaseOnDeviceChannelDescriptor;
            if (descriptor == null)
            {
                this.Tracer.Write(TraceEventType.Error, "Input was invalid for use with OnDevice equipment channel");
                throw new ArgumentException("Input was invalid for use with OnDevice equipment channel");
            }

            this.EquipmentDescriptor = equipmentDescriptor;
            this.Tracer.Write("OnDevice channel was created with provided settings.");
            this.executerFactory = new ExecuterFactory();
            this.DataLink = descriptor.CreateDataLink(this.Tracer);
            this.ServiceStates = new ServiceStates(this.Tracer);
            this.UnityContainer = unityContainer;
        }

        /// <summary>
        /// Gets or sets the data link.
        /// </summary>
        /// <value>The data link.</value>
        public IDataLink DataLink
        {
            get
            {
                return this.dataLink;
            }

            private set
            {
             this.dataLink = value;
            }
        }

        /// <summary>
        /// Gets or sets the service states.
        /// </summary>
        /// <value>The service states.</value>
        public ServiceStates ServiceStates
        {
            get
            {
                    return
                    this.serviceStates;
                }

                private set {
                    this.serviceStates = value;}
        }

        /// <summary>
        /// Gets or sets the unity container.
        /// </summary>
        /// <value>The unity container.</value>
        public Microsoft.Practices.Unity.IUnityContainer UnityContainer
        {
            get
            {
return this.unityContainer;
        }

        private set
            {
this.unityContainer = value;}
        }

        /// <summary>
        /// Gets or sets the equipment descriptor.
        /// </summary>
        /// <value>The equipment descriptor.</value>
        public EquipmentDescriptor EquipmentDescriptor
        {
            get
            {
                return
                        this.equipmentDescriptor;}

            set {
 this.equipmentDescriptor = value;}
        }

        /// <summary>
        /// Gets or sets the tracer.
        /// </summary>
        /// <value>The tracer.</value>
        public ITracer Tracer
        {
            get
            {

return this._Tracer;

            }

            private set {
 this._Tracer = value;}
        }

        /// <summary>
        /// Writes the frame.
        /// </summary>
        /// <param name="frame">The frame.</param>
        public void WriteFrame(NORRIRA.DataModel.DataFrame frame)
        {
            this.Write(new OnDeviceFrame(frame));
        }

        /// <summary>
        /// Writes the frame.
        /// </summary>
        /// <param name="frame">The frame.</param>
        public void WriteFrame(NORRIRA.DataModel.ObjectFrame frame)
        {
            this.Write(frame);
        }

        /// <summary>
        /// Writes the frame.
        /// </summary>
        /// <param name="internalReport">The internal report.</param>
        public void WriteFrame(InternalReport internalReport)
        {
            this.Write(new OnDeviceFrame(internalReport));
        }

        /// <summary>
        /// Called when [activate].
        /// </summary>
        /// <param name="context">The context.</param>
        protected override void OnActivate(SessionContext<ActivateDeactivateAllSettingsParameters> context)
        {
            this.Tracer.Write("Activating OnDevice channel.");
            this.DataLink.Received += this.OnReceived;
         this.DataLink.Sent += this.OnSent;
            this.DataLink.ErrorReceived += this.OnErrorReceived;
            using (var activateExecuter = new ActivateExecuterSession(context, this))
            {
                try
                {
                    activateExecuter.Start();
                    this.ChannelState = NORRIRA.DataModel.ChannelState.Active;
                    this.Tracer.Write("OnDevice channel was activated.");
                }
                catch (Exception ex)
                {
                    this.Tracer.Write(TraceEventType.Error, "Exception occurred when activating OnDevice channel: {0}", ex.Message);
                    this.Cleanup();
                    this.ChannelState = NORRIRA.DataModel.ChannelState.ActivationFailed;
 throw;
                }
            }
        }

        /// <summary>
        /// Called when [deactivate].
        /// </summary>
        /// <param name="context">The context.</param>
        protected override void OnDeactivate(SessionContext<ActivateDeactivateAllSettingsParameters> context)
        {
            using (var deactivateExecuter = new DeactivateExecuterSession(context, this))
            {
                try
                {
                    deactivateExecuter.Start();
                    this.Tracer.Write("OnDevice channel was deactivated.");
                }
                catch (Exception ex)
                {
                    this.Tracer.Write(TraceCategory.OnDeviceDecoder, TraceEventType.Error, "Exception occurred when deactivating OnDevice channel: {0}", ex.Message);
                    throw;
                }
                finally
                {
                    this.Cleanup();
                    this.ChannelState = NORRIRA.DataModel.ChannelState.Inactive;
                }
            }
        }

        /// <summary>
        /// Called when [active state lost].
        /// </summary>
        protected override void OnActiveStateLost()
        {
            this.Cleanup();
            base.OnActiveStateLost();
        }

        /// <summary>
        /// Called when [create service].
        /// </summary>
        /// <param name="factory">The factory.</param>
        protected override void OnCreateService(IServiceFactory factory)
        {
            try
            {
                this.executerFactory.CreateServices(this, factory);
            }
            catch (Exception ex)
            {
                this.Tracer.Write(TraceCategory.OnDeviceDecoder, TraceEventType.Error, "Exception occurred while creating equipment executers: {0}", ex.Message);
                throw;
            }
        }

        /// <summary>
        /// Called when [dispose].
        /// </summary>
        /// <param name="disposing">if set to <c>true</c> [disposing].</param>
        protected override void OnDispose(bool disposing)
        {
            if (!disposing)
            {
                base.OnDispose(disposing);
                return;
            }

            this.Tracer.Write("Disposing OnDevice channel.");
            if (this.executerFactory != null)
            {
                this.executerFactory.Dispose();
                this.executerFactory = null;
            }

            if (this.DataLink != null)
            {
                this.DataLink.Deactivate();
                this.Cleanup();
                this.DataLink.Dispose();
                this.DataLink = null;
            }

            if (this.ServiceStates != null)
            {
                this.ServiceStates.Dispose();
            }

            this.ServiceStates = null;
            this.UnityContainer = null;

            base.OnDispose(disposing);
        }

        /// <summary>
        /// Called when [create addition].
        /// </summary>
        protected override void OnCreateAddition()
        {
            this.AddDtmfAddition();
            this.AddVolumeAddition();

            base.OnCreateAddition();
        }

        private void Cleanup()
        {
            this.DataLink.Received -= this.OnReceived;
            this.DataLink.Sent -= this.OnSent;
            this.DataLink.ErrorReceived -= this.OnErrorReceived;
        }

        private void OnReceived(object sender, FrameEventArgs args)
        {
            if (args.Frame != null)
            {
                this.WriteFrame(args.Frame);
            }
        }

        private void OnSent(object sender, FrameEventArgs args)
        {
            if (args.Frame != null)
            {
                this.WriteFrame(args.Frame);
            }
        }

        private void OnErrorReceived(object sender, ErrorReceivedEventArgs e)
        {
            this.ChannelState = NORRIRA.DataModel.ChannelState.Error;
        }

        /// <summary>
        /// Adds the DTMF addition.
        /// </summary>
        private void AddDtmfAddition()
        {
            if (DtmfAddition.AdditionSupported(this))
            {
                this.AddAddition(new DtmfAddition(this));
            }
        }

        /// <summary>
        /// Adds the volume addition.
        /// </summary>
        private void AddVolumeAddition()
        {
            if (!VolumeAddition.AdditionSupported(this))
            {
                return;
            }
            this.AddAddition(new VolumeAddition(this));
        }

        #region IOnDeviceChannel implementation

        /// <summary>
        /// Gets the channel descriptor.
        /// </summary>
        /// <value>The channel descriptor.</value>
        NORRIRA.DataModel.ChannelDescriptor IOnDeviceChannel.ChannelDescriptor
        {
            get
            {
                return


 this.ChannelDescriptor;

            }
        }

        /// <summary>
        /// Gets the monitor.
        /// </summary>
        /// <value>The monitor.</value>
        IEquipmentMonitor IOnDeviceChannel.EquipmentMonitor
        {
            get
            {
                return this.EquipmentMonitor;
            }
        }

        /// <summary>
        /// Gets the identity.
        /// </summary>
        /// <value>The identity.</value>
        IdentityRepository.Identity IOnDeviceChannel.Identity
        {
            get { 
            return this.Identity;
            }
        }

        #endregion IOnDeviceChannel implementation
    }
}
