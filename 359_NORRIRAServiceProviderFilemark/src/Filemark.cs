/*
 * Plugs a filemark service provider into the host framework. Module registers the provider, two
 * decoders and a resolver in a Unity container under the name "Filemark". The Filemark provider
 * builds a FilemarkChannel for a channel descriptor of the Filemark category, and each channel
 * creates one FilemarkAddition. Create posts a Business.Filemark to a CCR port, and a receiver on
 * the addition's own dispatcher queue wraps it in a FilemarkFrame and calls back into the channel.
 * The channel drops frames while inactive and otherwise writes them, marshalling to its owning
 * context when required.
 */
namespace NORRIRA.ServiceProvider.Filemark {
    using NORRIRA.Domain.License;
    using NORRIRA.ServiceModel;
    using NORRIRA.Domain.ServiceModel;
    using System.Collections.Generic;
    using System;
    using System.ComponentModel;
    using NORRIRA.ServiceProvider.Filemark.Properties;
    using NORRIRA.ServiceProvider.Frames.Filemark;
    using NORRIRA.Domain.Addition;
    using NORRIRA.Configuration;
    using NORRIRA.DataModel;
    using NORRIRA.Core.Synchronization;
    using System.Threading;
    using Microsoft.Ccr.Core;
    using Microsoft.Practices.Unity;
    using NORRIRA.Business;
    
    
/// <summary>
/// LicenseProvider names the System.ComponentModel licensing provider type that LicenseManager uses
/// when validating this class.
/// </summary>
[IdentityRepositoryLicense("{F2256F11-4C74-4970-9487-E79B88A72583}", "{1A034F24-3957-4452-9746-54EE4E94EA17}")]
[LicenseProvider(typeof(NORRIRA.Domain.License.LicenseProvider))]
public  class Filemark : ServiceProvider {

        /// <summary>
        /// A fresh FilemarkDescriptor goes to the base constructor, separate from the instance
        /// OnCreateProviderDescriptor returns.
        /// </summary>
        public Filemark(NORRIRA.Domain.Notification.INotificationBroker notificationBroker, IServiceFactory serviceFactory)
            : base(new FilemarkDescriptor(), notificationBroker, serviceFactory) {
        }

        /// <summary>
        /// Each call returns a new descriptor instance rather than a cached one.
        /// </summary>
        protected override  ServiceProviderDescriptor OnCreateProviderDescriptor() {
            return new FilemarkDescriptor();
        }

        /// <summary>
        /// The result holds zero or one channel: a descriptor of any other category yields an empty
        /// list, never null.
        /// </summary>
        protected override  IEnumerable<ServiceProviderChannel> OnCreateChannel(ServiceProviderChannelDescriptor serviceProviderChannelDescriptor) {
            System.Collections.Generic.List<ServiceProviderChannel> list = new System.Collections.Generic.List<ServiceProviderChannel>();
            ServiceProviderChannel channel = null;
            // The cast throws InvalidCastException if the descriptor is not a ChannelDescriptor.
            if (((ChannelDescriptor)(serviceProviderChannelDescriptor)).ChannelCategory == ChannelCategory.Filemark) {
                channel = new FilemarkChannel(serviceProviderChannelDescriptor);
            }
            if ((channel != null)) {
                list.Add(channel);
            }
            return list;
        }

        /// <summary>
        /// Returns null, so this provider supplies no activation count handler.
        /// </summary>
        protected override  IActivateCountHandler OnCreateActivationCountHandler() {
            return null;
        }
    }

[Serializable()]
public  class FilemarkAddition : IDisposable, NORRIRA.Domain.Addition.IFilemark, NORRIRA.Domain.ServiceModel.IAddition {
        
        /// <summary>
        /// Neither CCR field is serialized, and the constructor does not run on deserialization, so
        /// both are null in a deserialized instance.
        /// </summary>
        [NonSerializedAttribute()]
        private Microsoft.Ccr.Core.DispatcherQueue m_filemarkQueue;
        
        [NonSerializedAttribute()]
        private Microsoft.Ccr.Core.Port<NORRIRA.Business.Filemark> m_filemarkPort;
        
        /// <summary>
        /// Backing store for the Disposed property.
        /// </summary>
        private bool b;
        
        public void Dispose() {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        public Name Name {
            get {
                return new Name(Resources.FilemarkAdditionName);
            }
        }

        /// <summary>
        /// Returns true as soon as the item is queued. The frame is built and written later on the
        /// dispatcher queue, so true does not mean it was written. After Dispose the port is null
        /// and this call throws NullReferenceException.
        /// </summary>
        public bool Create(NORRIRA.Business.Filemark filemark) {
            m_filemarkPort.Post(filemark);
            return true;
        }

        /// <summary>
        /// Disposed is set in the finally block, so a second call does nothing even if disposing
        /// the queue threw. The port is only released, not disposed.
        /// </summary>
        protected virtual void Dispose(bool disposing) {
            if (!Disposed) {
                try {
                    if (disposing) {
                        m_filemarkQueue.Dispose();
                        m_filemarkQueue = null;
                        m_filemarkPort = null;
                    }

                }
                finally {
                    this.Disposed = true;
                }
                return;
            }
        }

        /// <summary>
        /// The receiver is persistent (the true argument), so it handles every posted filemark, not
        /// just the first. With a null write delegate, posted items are consumed and discarded.
        /// </summary>
        internal FilemarkAddition(Action<Frame> write) {
            this.m_filemarkQueue = DispatcherFactory.Instance.CreateQueue();
            this.m_filemarkPort = new Port<NORRIRA.Business.Filemark>();
            Handler<NORRIRA.Business.Filemark> handler = (filemark) => {
                if ((write != null)) {
                    write(new FilemarkFrame(filemark));
                }
            };
            // Activation attaches the receiver to this instance's own queue, so handlers run on
            // that queue's threads rather than the caller's.
            Arbiter.Activate(this.m_filemarkQueue, Arbiter.Receive<NORRIRA.Business.Filemark>(true, m_filemarkPort, handler));
        }
        
        /// <summary>
        /// Disposed getter and setter.
        /// </summary>
        private bool Disposed {
            get {
                return this.b;
            }
            set {
                this.b = value;
            }
        }
    }

internal  partial class FilemarkChannel : ServiceProviderChannel {

        /// <summary>
        /// Each channel gets its own new FilemarkSettings instance.
        /// </summary>
        public FilemarkChannel(ServiceProviderChannelDescriptor channelDescriptor)
            : base(channelDescriptor, new NORRIRA.ServiceProvider.Filemark.Settings.FilemarkSettings()) {
        }

        /// <summary>
        /// Ownership pattern: addition is set to null once AddAddition succeeds, so the finally
        /// block disposes it only when AddAddition throws. A throwing constructor leaves addition
        /// null, and nothing is disposed.
        /// </summary>
        protected override  void OnCreateAddition() {
            base.OnCreateAddition();
            FilemarkAddition addition = null;
            // The delegate captures this channel, so the addition's queue thread calls back into
            // InternalFilemarkAddition_Write.
            Action<Frame> write = (f) => {
                this.InternalFilemarkAddition_Write(f);
            };
            try {
                addition = new FilemarkAddition(write);
                base.AddAddition(addition);
                addition = null;
            }
            finally {
                if ((addition != null)) {
                    addition.Dispose();
                }
            }
        }

        /// <summary>
        /// Only the channel state changes. The context argument is not read.
        /// </summary>
        protected override  void OnActivate(SessionContext<NORRIRA.ServiceModel.SettingsModel.ActivateDeactivateAllSettingsParameters> context) {
            base.ChannelState = ChannelState.Activated;
        }

        protected override  void OnDeactivate(SessionContext<NORRIRA.ServiceModel.SettingsModel.ActivateDeactivateAllSettingsParameters> context) {
            base.ChannelState = ChannelState.Deactivated;
        }

        /// <summary>
        /// Runs on the addition's dispatcher thread. Frames arriving while the channel is inactive
        /// are dropped, not buffered.
        /// </summary>
        private void InternalFilemarkAddition_Write(Frame frame) {
            if (!base.IsActive) {
                return;
            }
            if (base.InvokeRequired) {
                SendOrPostCallback callback = null;
                // callback is always null here, so a new delegate is created for every frame.
                if ((callback == null)) {
                    callback = (object state) => {
                        this.Write(((Frame)(state)));
                    };
                }
                // The frame is passed as the callback state and the call returns without waiting
                // for Write to run.
                base.FastAsyncInvoke(callback, frame);
            }
            else {
                this.Write(frame);
            }
        }

        private void WriteCallback(object state) {
            this.Write(((Frame)(state)));
        }
    }

public  class Module : ServiceProviderModule {

        /// <summary>
        /// Registers nothing for data reduction. OnRegisterTransformation below is likewise empty.
        /// </summary>
        protected override  void OnRegisterDataReduction(Microsoft.Practices.Unity.IUnityContainer container) {
        }

        protected override  void OnRegisterEquipment(Microsoft.Practices.Unity.IUnityContainer container) {
            // The named registration means resolving this provider requires the name "Filemark",
            // not a default resolve.
            container.RegisterType<NORRIRA.Domain.ServiceModel.IServiceProvider, Filemark>("Filemark");
        }

        protected override  void OnRegisterMessageIdentification(Microsoft.Practices.Unity.IUnityContainer container) {
            container.RegisterType<NORRIRA.Decoder.Framework.MessageIdentification.Decoder, NORRIRA.Decoder.Messages.Filemark.MessageIdentificationDecoder>("Filemark");
        }

        protected override  void OnRegisterRefinement(Microsoft.Practices.Unity.IUnityContainer container) {
            container.RegisterType<NORRIRA.Refinement.Composer.IComposerResolver, NORRIRA.Refinement.Filemark.Resolver>("Filemark");
        }

        protected override  void OnRegisterTextFormatting(Microsoft.Practices.Unity.IUnityContainer container) {
            container.RegisterType<NORRIRA.Decoder.Framework.Text.Decoder, NORRIRA.Decoder.Text.Filemark.TextDecoder>("Filemark");
        }

        protected override  void OnRegisterTransformation(Microsoft.Practices.Unity.IUnityContainer container) {
        }
    }
}

namespace NORRIRA.ServiceProvider.Filemark.Properties {
    
    
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    // This class was auto-generated by the StronglyTypedResourceBuilder
    // class via a tool like ResGen or Visual Studio.
    // To add or remove a member, edit your .ResX file then rerun ResGen
    // with the /str option, or rebuild your VS project.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources {
        
        /// <summary>
        /// Created lazily on first access to ResourceManager without locking, so concurrent first
        /// calls may each build one and the last assignment wins.
        /// </summary>
        private static global::System.Resources.ResourceManager resourceMan;
        
        /// <summary>
        /// Null by default, which makes GetString use the current thread's UI culture.
        /// </summary>
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resources() {
        }
        
        /// <summary>
        ///   Returns the cached ResourceManager instance used by this class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    // The resource base name is stored encoded and turned back by StringDecoder
                    // with key 23455 when the manager is first created.
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager(StringDecoder.Decode("hx|m~QocQsbn3austVlYSQiTmypz", 23455), typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Overrides the current thread's CurrentUICulture property for all
        ///   resource lookups using this strongly typed resource class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Filemark Addition - Ver 4.3.
        /// </summary>
        internal static string FilemarkAdditionName {
            get {
                // The resource key is decoded with key 5 on every get, and the lookup uses
                // resourceCulture.
                return ResourceManager.GetString(StringDecoder.Decode("^o|heSllOz48MochqVjb4OpnmHssz{y~mN~65", 5), resourceCulture);
            }
        }
    }
}

namespace NORRIRA.ServiceProvider.Filemark.Settings {
    
            /// <summary>
            /// Settings type handed to each FilemarkChannel. It adds no members of its own, so all
            /// behavior comes from PersistentSettingsBase and the named provider.
            /// </summary>
            [global::System.Serializable()]
            [global::System.Configuration.SettingsProvider(typeof(NORRIRA.Configuration.PersistentSettingsProvider))]
    public class FilemarkSettings : global::NORRIRA.Configuration.PersistentSettingsBase {
                        
            public FilemarkSettings() {
        }

/// <summary>
/// Deserialization constructor that passes the serialized state straight to the base class.
/// </summary>
protected FilemarkSettings(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : 
                base(info, context) {
        }
    }
}

namespace NORRIRA.ServiceProvider.Filemark {
    
    
    /// <summary>
    /// XOR transform shared by the resource lookups above.
    /// </summary>
    internal class StringDecoder {

        /// <summary>
        /// Each UTF-16 code unit is XORed with key and cast back to char, keeping the low 16 bits.
        /// Applying the same key twice restores the input. For example, 'A' (65) with key 5 gives
        /// 68 ('D'), and 68 with key 5 gives 65 again. An empty string returns empty, and a null
        /// text throws.
        /// </summary>
        public static string Decode(string text, int key) {
            char[] chars = text.ToCharArray();
            int index = 0;
            // Writing into chars while iterating is allowed because foreach over an array reads
            // each element before it is replaced.
            foreach (char c in chars) {
                chars[index] = ((char)((int)(c ^ key)));
                index++;
            }
            return new string(chars);
        }
    }
}
