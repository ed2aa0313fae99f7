using System;
using System.Linq;
using NORRIRA.Configuration;
using NORRIRA.Core;
using NORRIRA.DataModel.Properties;
using NORRIRA.IdentityRepository;

namespace NORRIRA.DataModel
{
    /// <summary>
    /// A class implementing this contract describes a communication object that interfaces with a network layer off box.
    /// </summary>
    public abstract class Channel : IDisposable, ISettingsConfigurable<PersistentSettingsBase>
    {
        #region IDisposable members

        /// <summary>
        /// Disposes of the object
        /// </summary>
        public void Dispose()
        {
            this.Dispose(true);

            GC.SuppressFinalize(this);
        }

        #endregion

        PersistentSettingsBase ISettingsConfigurable<PersistentSettingsBase>.Settings
        {
            get { return this.Settings; }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="Channel"/> class.
        /// </summary>
        /// <param name="channelDescriptor">A <see cref="DataModel.ChannelDescriptor"/> containing additional information about the object.</param>
        /// <param name="settings">Class containing configuration settings for the instance.</param>
        /// <exception cref="ArgumentNullException"><paramref name="settings"/> is <see langword="null"/>.</exception>
        /// <remarks>
        /// This constructor will examine the current instance for <see cref="CategoryAttribute"/>s to add to the <paramref name="channelDescriptor"/>
        /// in order to make filtering easier using the DAL.  A user need not implement this feature to continue using the channel.
        /// </remarks>
        protected Channel(ChannelDescriptor channelDescriptor, PersistentSettingsBase settings)
        {
            // add any CategoryAttributes to the descriptor for ease of filtering through the DAL
            this.GetType().GetCustomAttributes(true)
                .Cast<Attribute>()

                .Where(attr => attr is CategoryAttribute)
                .Select(attr => ((CategoryAttribute)attr).Category)
                .ToList()

                .ForEach(channelDescriptor.AddCategory);

            this.ChannelDescriptor = channelDescriptor;

            if (settings != null)
                this.settings = settings;
            else
                throw new ArgumentNullException(Resources.PersistentSettingsBaseParamName);
        }

        /// <summary>
        /// Initializes the communication instance.
        /// </summary>
        /// <remarks>
        /// <para>To avoid any unnecessary delays within this method, the developer should
        /// consider implementing a base sub class with 'Settings' parameter
        /// instead of the abstract <see cref="PersistentSettingsBase"/>.  This base
        /// object can have a property exposed (suggested name: 'ChannelSettings')
        /// which can be any forseeable shared value between individual server instances.</para>
        /// <para>An example could be an abstract sub class implementing
        /// <c>class BaseSettings : PersistentSettingsBase</c> with
        /// a field <c>Host : string</c> and another sub class derived from the
        /// base exposes a read only security certificate
        /// <c>class Settings : BaseSettings</c> <c>Certificate : string</c>.
        /// In this setup, every instance of Settings will share the same host.</para>
        /// </remarks>
        public abstract void InitializeChannel();

        /// <summary>
        /// Returns a <see cref="Label"/> which is a simple, user-defined way to identify the
        /// underlying network layer.
        /// </summary>
        public abstract Label Label { get; }
 
        /// <summary>
        /// Sets up the channel to listen for network information for the supplied MessageSink
        /// </summary>
        /// <param name="messageSink">Messagesink that will be used to process messages</param>
        /// <exception cref="ArgumentNullException"></exception>
        /// <exception cref="ObjectDisposedException"></exception>
        /// <exception cref="ArgumentException"><paramref name="messageSink"/> has already been attached to the receiver.</exception>
        public abstract Identity Attach(Action<IIdentifiable> messageSink);

        /// <summary>
        /// Stops listening for network messages and removes message sink from list of sinks to process messages for
        /// </summary>
        /// <param name="attachIdentity"></param>
        /// <exception cref="ArgumentNullException"></exception>
        /// <exception cref="ArgumentException"></exception>
        /// <exception cref="ObjectDisposedException"></exception>
        public abstract void Detach(Identity attachIdentity);

        /// <summary>
        /// Detaches all registered message sinks
        /// </summary>
        /// <exception cref="ObjectDisposedException"></exception>
        public abstract void DetachAll();

        /// <summary>
        /// This is the Dispose method called when the garbage collector collects the view.
        /// A connection to server, database, or files should be closed.
        /// </summary>
        /// <param name="disposing">Should be disposing?</param>
        protected abstract void OnDispose(bool disposing);

        /// <summary>
        /// Occurs when the underlying connection state changes.
        /// </summary>
        public event EventHandler<ChannelStateEventArgs> ChannelStateChanged;

        /// <summary>
        /// Gets the associated <see cref="DataModel.ChannelDescriptor"/>.
        /// </summary>
        public ChannelDescriptor ChannelDescriptor
        {
            get { return this.channelDescriptor; }
            private set { this.channelDescriptor = value; }
        }

        /// <summary>
        /// Gets the associated <see cref="IdentityRepository.Identity"/>, which associates this channel with a unique instance.
        /// </summary>
        public Identity Identity
        {
            get
            {
                Identity identity = Identity.Empty;

                if (this.channelDescriptor != null)
                    identity = this.channelDescriptor.InstanceIdentity;
                
                return identity;
            }
        }

        /// <summary>
        /// Called by a provider to initialize the <see cref="IdentityRepository.ProviderCompoundIdentity"/> of a <see cref="Frame"/> created by this channel.
        /// </summary>
        /// <param name="identity">A <see cref="IdentityRepository.ProviderCompoundIdentity"/>.</param>
        public void SetProviderInstanceIdentity(Identity identity)
        {
            this.providerInstanceIdentity = identity;
        }

        #region Protected members

        /// <summary>
        /// Gets the <see cref="PersistentSettingsBase"/> subclass associated with the channel instance.
        /// </summary>
        protected PersistentSettingsBase Settings
        {
            get { return this.settings; }
        }

        /// <summary>
        /// <para>Handles the release of object resources.  <see cref="IDisposable.Dispose()"/> will always call 'Dispose(<see langword="true"/>)'
        /// followed by a call to <see cref="GC.SuppressFinalize(System.Object)"/>.  The garbage collector will typically make the call 'Dispose(<see langword="false"/>)'.</para>
        /// <para>Subclasses should call this method with 'base.Dispose(<paramref name="disposing"/>)' and should always override this method to provide meaningful behavior.
        /// Do not prevent multiple calls to <see cref="Dispose(bool)"/> by manually overriding; use the 'Disposed' property instead.  This method already takes care of this for you automatically.
        /// If the settings instance is disposable, it is disposed as well.</para>
        /// </summary>
        /// <param name="disposing"></param>
        protected virtual void Dispose(bool disposing)
        {
            if (this.Disposed == false)
            {
                try
                {
                    this.OnDispose(disposing);

                    IDisposable channelSettings = this.Settings as IDisposable;

                    if (channelSettings != null)
                    {
                        channelSettings.Dispose();
                        this.settings = null;
                    }
                }

                finally
                {
                    this.Disposed = true;
                }
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether this object is disposed.  If an object is disposed, no more processing should ensue; it should terminate immediently.
        /// </summary>
        protected bool Disposed { get; set; }

        /// <summary>
        /// Gets or sets the <see cref="DataModel.ChannelState"/>.  Setting the state will automatically trigger the <see cref="ChannelStateChanged"/> event and call 'OnChannelStateChange'.
        /// </summary>
        protected ChannelState ChannelState
        {
            get { return this.channelState; }

            set
            {
                ChannelState tmpState = this.channelState;

                this.channelState = value;

                this.OnChannelStateChange(tmpState, value);
            }
        }

        /// <summary>
        /// Triggers the 'ChannelStateChanged' event.
        /// </summary>
        /// <param name="oldState">The previous 'ChannelState'.</param>
        /// <param name="newState">The current 'ChannelState'.</param>
        protected virtual void OnChannelStateChange(ChannelState oldState, ChannelState newState)
        {
            this.Notify(new ChannelStateEventArgs(this.ChannelDescriptor.InstanceIdentity, oldState, newState));
        }

        /// <summary>
        /// Updates internal <see cref="Frame"/> information to work an orthogonalized Message Sink logic.
        /// </summary>
        /// <param name="frame">The <see cref="Frame"/>.</param>
        protected virtual void UpdateFrame(Frame frame)
        {
            frame.ProducerIdentity = this.ChannelDescriptor.ProducerIdentity;
            frame.ProviderInstanceIdentity = new ProviderCompoundIdentity(this.providerInstanceIdentity);
        }

        #endregion

        #region Private members

        private void Notify(ChannelStateEventArgs notification)
        {
            if (this.ChannelStateChanged != null)
                this.ChannelStateChanged(this, notification);
        }

        #endregion

        private Identity providerInstanceIdentity;
        private ChannelDescriptor channelDescriptor;
        private PersistentSettingsBase settings;
        private ChannelState channelState;
    }
}
