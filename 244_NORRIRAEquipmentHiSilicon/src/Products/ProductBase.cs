/*
 * Holds what every HiSilicon product shares: settings, a protocol version, a model identity, a
 * lazily started Synchronizer and a cache of service executers keyed by interface type. Subclasses
 * choose which services and additions to expose. The protected Get*Executer helpers create each
 * executer once, on the first channel they see, and reuse it afterwards. Every executer and
 * addition gets the same Synchronizer. Disposing stops and drops that Synchronizer, so a later
 * access starts a new one.
 */
namespace NORRIRA.Equipment.HiSilicon.Products
{
    using System;
    using System.Collections.ObjectModel;
    using System.Collections.Generic;
    using NORRIRA.Core;
    using NORRIRA.Core.Synchronization;
    using NORRIRA.Domain.ServiceModel;
    using NORRIRA.Equipment.Framework.Settings;
    using NORRIRA.Equipment.HiSilicon.Additions;
    using NORRIRA.Equipment.HiSilicon.Enums;
    using NORRIRA.Equipment.HiSilicon.Services;
    using NORRIRA.Equipment.HiSilicon.Settings;
    using NORRIRA.IdentityRepository;
    using NORRIRA.ServiceModel;
    using NORRIRA.Services;

    internal abstract partial class ProductBase : IDisposableImpl, IProduct
    {
        public HiSiliconEquipmentSettings Settings
        {
            get
            {
                return this.settings;
            }

            protected set
            {
                this.settings = value;
            }
        }

        public ProtocolVersion Version
        {
            get
            {
                return this.version;
            }
        }

        /// <summary>
        /// The as-cast yields null for any settings object that is not HiSiliconEquipmentSettings.
        /// Both subclasses' InitializeSettings return early in that case.
        /// </summary>
        public void Initialize(EquipmentSettings equipmentSettings)
        {
            this.settings = equipmentSettings as HiSiliconEquipmentSettings;
            this.InitializeSettings();
        }

        public abstract Collection<IAddition> GetAdditions(HiSiliconChannel channel);

        public abstract void GetServices(HiSiliconChannel channel, IServiceFactory factory);

        /// <summary>
        /// Registers the cached AT executer with the factory and records ServiceIdentity.AT in the
        /// caller's list. GetServices later passes that list to RegisterServices as one array.
        /// </summary>
        public void GetAtService(HiSiliconChannel channel, IServiceFactory factory, List<ServiceIdentity> services)
        {
            factory.RegisterExecuter<IATExecuter>((IATExecuter)this.GetAtExecuter(channel));

            services.Add(ServiceIdentity.AT);
        }

        /// <summary>
        /// Keys are interface types such as typeof(IATExecuter). Asking for a concrete type, or for
        /// an executer no helper has created yet, returns null.
        /// </summary>
        public IServiceExecuter GetServiceExecuter(Type type)
        {
            IServiceExecuter executer = null;
            this.executerDictionary.TryGetValue(type, out executer);
            return executer;
        }

        public Identity ModelIdentity
        {
            get
            {
                return this.modelIdentity;
            }

            protected set
            {
                this.modelIdentity = value;
            }
        }

        /// <summary>
        /// The channel is used only while no AT executer is cached. Later calls return that first
        /// instance even for a different channel.
        /// </summary>
        protected AtExecuter GetAtExecuter(HiSiliconChannel channel)
        {
            IServiceExecuter executer;

            if (!this.executerDictionary.TryGetValue(typeof(IATExecuter), out executer))
            {
                executer = new AtExecuter(channel.Identity, channel, this.Synchronizer);
                this.executerDictionary.Add(typeof(IATExecuter), executer);
            }

            return executer as AtExecuter;
        }
        /// <summary>
        /// The configuration gets the product type passed by the subclass and the ModelIdentity of
        /// the channel's attached product, not this product's own.
        /// </summary>
        protected IAddition GetBandLockAddition(Type type, HiSiliconChannel channel)
        {
            BandLockConfiguration configuration = new BandLockConfiguration(type, channel.AttachedProduct.ModelIdentity);
            BandLockAddition addition = new BandLockAddition(channel, this.Synchronizer, configuration);
            return addition;
        }

        protected IAddition GetCellLockAddition(Type type, HiSiliconChannel channel)
        {
            CellLockConfiguration configuration = new CellLockConfiguration(type);
            CellLockAddition addition = new CellLockAddition(channel, this.Synchronizer, configuration);
            return addition;
        }

        protected IAddition GetRatLockAddition(Type type, HiSiliconChannel channel)
        {
            RatLockConfiguration configuration = new RatLockConfiguration(type, channel.AttachedProduct.ModelIdentity);
            RatLockAddition addition = new RatLockAddition(channel, this.Synchronizer, configuration);
            return addition;
        }
        protected IAddition GetAirplaneModeAddition(HiSiliconChannel channel)
        {
            AirplaneModeAddition addition = new AirplaneModeAddition(channel, this.Synchronizer);
            return addition;
        }

        protected IAddition GetCellBarredAddition(HiSiliconChannel channel)
        {
            CellBarredAddition addition = new CellBarredAddition(channel, this.Synchronizer);
            return addition;
        }

        /// <summary>
        /// Unlike the other additions, it also receives a fixed one-second TimeSpan.
        /// </summary>
        protected IAddition GetDtmfAddition(HiSiliconChannel channel)
        {
            DtmfAddition addition = new DtmfAddition(channel, this.Synchronizer, TimeSpan.FromSeconds(1.0));
            return addition;
        }
        /// <summary>
        /// When disposing is false, nothing is released.
        /// </summary>
        protected override void OnDispose(bool disposing)
        {
            if (disposing)
            {
                this.ReleaseSynchronizer();
            }
        }
        /// <summary>
        /// Created and started on first access, so a product that never asks for one starts none.
        /// After ReleaseSynchronizer, the next access creates a new instance.
        /// </summary>
        protected Synchronizer Synchronizer
        {
            get
            {
                if (this.synchronizer == null)
                {
                    this.SetupSynchronizer();
                }

                return this.synchronizer;
            }
        }
        /// <summary>
        /// Uses the same create-once pattern as GetAtExecuter, keyed by typeof(IDialExecuter).
        /// </summary>
        protected DialExecuter GetDialExecuter(HiSiliconChannel channel)
        {
            IServiceExecuter executer;

            if (!this.executerDictionary.TryGetValue(typeof(IDialExecuter), out executer))
            {
                executer = new DialExecuter(channel.Identity, channel, this.Synchronizer);

                this.executerDictionary.Add(typeof(IDialExecuter), executer);
            }

            return executer as DialExecuter;
        }

        protected AnswerExecuter GetAnswerExecuter(HiSiliconChannel channel)
        {
            IServiceExecuter executer;

            if (!this.executerDictionary.TryGetValue(typeof(IAnswerExecuter), out executer))
            {
                executer = new AnswerExecuter(channel.Identity, channel, this.Synchronizer);

                this.executerDictionary.Add(typeof(IAnswerExecuter), executer);
            }

            return executer as AnswerExecuter;
        }

        protected HangUpExecuter GetHangUpExecuter(HiSiliconChannel channel)
        {
            IServiceExecuter executer;

            if (!this.executerDictionary.TryGetValue(typeof(IHangUpExecuter), out executer))
            {
                executer = new HangUpExecuter(channel.Identity, channel, this.Synchronizer);

                this.executerDictionary.Add(typeof(IHangUpExecuter), executer);
            }

            return executer as HangUpExecuter;
        }

        /// <summary>
        /// Service identities are added even for a null channel, but executers are registered only
        /// for a non-null one. Balong710 calls this only inside its own null check.
        /// </summary>
        protected void GetVoiceServices(HiSiliconChannel channel, IServiceFactory factory, List<ServiceIdentity> services)
        {
            if (channel != null)
            {
                factory.RegisterExecuter<IDialExecuter>((IDialExecuter)this.GetDialExecuter(channel));
                factory.RegisterExecuter<IAnswerExecuter>((IAnswerExecuter)this.GetAnswerExecuter(channel));
                factory.RegisterExecuter<IHangUpExecuter>((IHangUpExecuter)this.GetHangUpExecuter(channel));
            }

            services.Add(ServiceIdentity.Dial);
            services.Add(ServiceIdentity.Answer);
            services.Add(ServiceIdentity.Hangup);
        }

        /// <summary>
        /// Returns true only when this call created the synchronizer and Start reported success.
        /// The name joins a fixed prefix with the enum name, so Version710 gives "HiSilicon ST
        /// Version710".
        /// </summary>
        private bool SetupSynchronizer()
        {
            bool started = false;

            if (this.synchronizer == null)
            {
                this.synchronizer = new Synchronizer("HiSilicon ST " + this.version);
                started = this.synchronizer.Start();
            }

            return started;
        }

        /// <summary>
        /// Stops a running synchronizer and clears its StartThread and StopThread delegates before
        /// disposing it. Setting the field to null lets the Synchronizer property create a new one.
        /// </summary>
        private void ReleaseSynchronizer()
        {
            if (this.synchronizer != null)
            {
                if (this.synchronizer.IsAlive)
                {
                    this.synchronizer.Stop();
                }

                this.synchronizer.StartThread = null;
                this.synchronizer.StopThread = null;
                this.synchronizer.Dispose();
                this.synchronizer = null;
            }
        }

        protected abstract void InitializeSettings();

        /// <summary>
        /// Holds at most one executer per interface type for the life of this product. The shown
        /// code never removes entries.
        /// </summary>
        private readonly Dictionary<Type, IServiceExecuter> executerDictionary = new Dictionary<Type, IServiceExecuter>();

        private Synchronizer synchronizer;
        private HiSiliconEquipmentSettings settings;
        private readonly ProtocolVersion version;
        private Identity modelIdentity;
    }
}
