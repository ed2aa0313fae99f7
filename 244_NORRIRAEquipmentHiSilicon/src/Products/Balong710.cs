/*
 * Describes one modem model on protocol version 710 and decides what a channel to it exposes. For
 * a non-null channel, GetServices registers the AT executer, and adds Dial, Answer and Hangup only
 * for models in a fixed static list. GetAdditions builds six additions that all share the base
 * class's Synchronizer. InitializeSettings runs from the base Initialize and attaches the 710 log
 * mask.
 */
namespace NORRIRA.Equipment.HiSilicon.Products
{
    using System.Collections.ObjectModel;
    using System.Collections.Generic;
    using NORRIRA.Domain.ServiceModel;
    using NORRIRA.Equipment.HiSilicon.Enums;
    using NORRIRA.Equipment.HiSilicon.Settings.Balong710;
    using NORRIRA.IdentityRepository;

    internal class Balong710 : ProductBase
    {
        /// <summary>
        /// Runs once before first use, so the voice list is filled before any
        /// HasSupportForVoiceServices check. Models outside it, such as E5375 from ProductList, get
        /// AT only.
        /// </summary>
        static Balong710()
        {
            var list = new List<Identity>();
            list.Add(HiSilicon.AscendD25000);
            list.Add(HiSilicon.P7L06);
            list.Add(HiSilicon.M7);
            ModelsThatSupportVoiceServices = list;
        }
        public Balong710(Identity modelIdentity) : base(ProtocolVersion.Version710)
        {
            this.ModelIdentity = modelIdentity;
        }

        private static readonly List<Identity> ModelsThatSupportVoiceServices;

        private bool HasSupportForVoiceServices
        {
            get
            {
                return ModelsThatSupportVoiceServices.Contains(this.ModelIdentity);
            }
        }
        /// <summary>
        /// With a null channel no executer is registered, but RegisterServices is still called with
        /// an empty array.
        /// </summary>
        public override void GetServices(HiSiliconChannel channel, IServiceFactory factory)
        {
            List<ServiceIdentity> services = new List<ServiceIdentity>();
            if (channel != null)
            {
                this.GetAtService(channel, factory, services);
                if (this.HasSupportForVoiceServices)
                {
                    this.GetVoiceServices(channel, factory, services);
                }
            }
            factory.RegisterServices(services.ToArray());
        }

        /// <summary>
        /// Needs a non-null channel whose AttachedProduct is set. The band and RAT lock helpers
        /// read that product's ModelIdentity.
        /// </summary>
        public override Collection<IAddition> GetAdditions(HiSiliconChannel channel)
        {
            Collection<IAddition> additions = new Collection<IAddition>();
            additions.Add(this.GetBandLockAddition(typeof(Balong710),channel));
            additions.Add(this.GetCellLockAddition(typeof(Balong710), channel));
            additions.Add(this.GetRatLockAddition(typeof(Balong710), channel));
            additions.Add(this.GetAirplaneModeAddition(channel));
            additions.Add(this.GetCellBarredAddition(channel));
            additions.Add(this.GetDtmfAddition(channel));
            return additions;
        }

        /// <summary>
        /// Settings is null when Initialize received settings of another type, and then no log mask
        /// is set.
        /// </summary>
        protected override void InitializeSettings()
        {
            if (this.Settings == null)
            {
                return;
            }

            this.Settings.LogMask = new LogMaskBalong710();
        }
    }
}
