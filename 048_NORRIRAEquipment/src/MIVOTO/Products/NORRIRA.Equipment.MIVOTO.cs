/*
 * Exposes an abstract handset product's capabilities to a TVP channel: the services it registers,
 * the control additions it offers, its common-control settings and its supported technologies.
 * GetServices fills one list through helper methods that append to it, then hands the whole list
 * to the factory in a single registration call. Scan services depend on licence data, while
 * several additions and every common-control setting depend on the NorriraUser configuration flag.
 * CalvalinPrototype is a concrete subclass that inherits all of this unchanged.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using NORRIRA.Business;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Equipment.MIVOTO.Products
{
    abstract class Prototype : ProductBase, IProduct, System.IDisposable
    {
        /// <summary>
        /// Each read creates a new PesqSettingsR12, so two reads never return the same object.
        /// </summary>
        public override Pesq.Settings.PesqSettings PesqSettings
        {
            get
            {
                return new Settings.PesqSettingsR12();
            }
        }
        /// <summary>
        /// The helper calls append their identities to the shared list rather than registering
        /// them, so the single RegisterServices call at the end covers them all.
        /// </summary>
        public void GetServices(TVP.TVPChannel channel, Domain.ServiceModel.IServiceFactory factory)
        {
            List<ServiceIdentity> nwlServices = new List<ServiceIdentity>();

            if (channel != null)
            {
                this.GetVoiceAndVideoServices(channel, factory, nwlServices, this);
                this.GetAtService(channel, factory, nwlServices);

                // A null LicenseInformation counts as unlicensed: the short-circuit skips the
                // three scan services instead of throwing.
                if (LicenseInformation != null && LicenseInformation.Scanner)
                {
                    this.GetRssiScanService(channel, factory, nwlServices);
                    this.GetCpichScanService(channel, factory, nwlServices);
                    this.GetNetworkScanService(channel, factory, nwlServices);
                }
            }

            // This call sits outside the channel check, so a null channel still registers an empty
            // array.
            factory.RegisterServices(nwlServices.ToArray());
        }
        public IEnumerable<Domain.ServiceModel.IAddition> GetAdditions(TVP.TVPChannel channel)
        {
            // Entries are appended after the base additions, so the returned sequence lists base
            // additions first, then these in call order.
            Collection<Domain.ServiceModel.IAddition> additions = this.GetBaseAdditions(channel);
            #region Common to R13 and R12
            additions.Add(this.GetAudioProfileAddition(channel));
            additions.Add(this.GetScannerOnlyAddition(channel));
            // Only the four control additions below depend on NorriraUser; the rest, including RAT
            // and band lock, are offered to every user.
            if (ApplicationInfo.EmpConfigurationSection.NorriraUser)
            {
                additions.Add(new TVP.Additions.GsmEdgeControlAddition(channel, Synchronizer));
                additions.Add(new NORRIRA.Equipment.EMP.TVP.Additions.MessageControlAddition(channel, Synchronizer));
                additions.Add(new NORRIRA.Equipment.EMP.TVP.Additions.GeneralCommonControlAddition(channel, Synchronizer));
                additions.Add(new NORRIRA.Equipment.EMP.TVP.Additions.WcdmaRrcRadioCapabilitiesAddition(channel, Synchronizer));
            }
            additions.Add(new NORRIRA.Equipment.EMP.TVP.Additions.RatLockAddition(channel, Synchronizer));
            additions.Add(new TVP.Additions.BandLockAddition(channel, Synchronizer));
            #endregion

            #region R12
            // These R12 additions are appended after the shared ones, so they always come last in
            // the result.
            additions.Add(new NORRIRA.Equipment.EMP.TVP.Additions.WcdmaScanningAddition(channel, Synchronizer));
            additions.Add(new NORRIRA.Equipment.EMP.TVP.Additions.ProbeControlAddition(channel, Synchronizer));
            #endregion
            return additions.AsEnumerable<Domain.ServiceModel.IAddition>();
        }
        public IEnumerable<TVP.CommonControl.CommonControlSettingsBase> GetCommonControlSettings(string instanceIdentity)
        {
            Collection<TVP.CommonControl.CommonControlSettingsBase> result = new Collection<TVP.CommonControl.CommonControlSettingsBase>();

            // Users without the NorriraUser flag get an empty sequence, not null.
            if (ApplicationInfo.EmpConfigurationSection.NorriraUser)
            {
                result.Add(new Settings.AudioProfileSettings(instanceIdentity));
                result.Add(new NORRIRA.Equipment.EMP.Settings.CasVoiceCodecSettings(instanceIdentity));
                result.Add(new NORRIRA.Equipment.EMP.Settings.CasPlmnSettings(instanceIdentity));
                result.Add(new NORRIRA.Equipment.EMP.Settings.CasAccessClassSettings(instanceIdentity));
                result.Add(new Settings.GsmAdjacentScanSettings(instanceIdentity));
                result.Add(new Settings.GsmCellBarSettings(instanceIdentity));
                // The cell selection and handover settings receive the product's Gsm technology,
                // which this class takes unchanged from the base.
                result.Add(new NORRIRA.Equipment.EMP.Settings.GsmCellSelectionSettings(instanceIdentity, this.Gsm));
                result.Add(new Settings.GsmEdgeCapabilitySettings(instanceIdentity));
                result.Add(new NORRIRA.Equipment.EMP.Settings.GsmHandoverSettings(instanceIdentity, this.Gsm, true));
                result.Add(new Settings.GsmNetworkScanModeSettings(instanceIdentity));
                result.Add(new NORRIRA.Equipment.EMP.Settings.GsmTxPowerLimitSettings(instanceIdentity));
                result.Add(new NORRIRA.Equipment.EMP.Settings.WcdmaBlerTargetSettings(instanceIdentity));
                // The platform version is fixed at A2 here, whatever the concrete product.
                result.Add(new NORRIRA.Equipment.EMP.Settings.WcdmaCellBarSettings(instanceIdentity, MivotoPlatformVersion.A2));
                result.Add(new Settings.WcdmaCellSelectionSettings(instanceIdentity, this.Wcdma));
                result.Add(new Settings.WcdmaRrcRadioCapabilitySettings(instanceIdentity));
                // The flag is true when the WCDMA technology has no bands. A product whose Wcdma
                // has an empty band list passes true, and one with any band passes false.
                result.Add(new NORRIRA.Equipment.EMP.Settings.UasMessageControlSettings(instanceIdentity, !this.Wcdma.Bands.Any()));
            }

            return result.AsEnumerable<TVP.CommonControl.CommonControlSettingsBase>();
        }
        /// <summary>
        /// Returns the base technology unchanged. The same holds for Wcdma below, so GSM and WCDMA
        /// bands come from ProductBase.
        /// </summary>
        public override Technology Gsm
        {
            get
            {
                return base.Gsm;
            }
        }
        public override Technology Wcdma
        {
            get
            {
                return base.Wcdma;
            }
        }
        /// <summary>
        /// Builds a new Technology on every read with bands 1, 4, 7, 8 and 20 in that order, so
        /// changes to a returned instance are not kept.
        /// </summary>
        public override Technology Lte
        {
            get
            {
                Technology technology = new Technology(Business.Lte.TechnologyDescriptor);
                technology.Add(Business.Lte.Band1);
                technology.Add(Business.Lte.Band4);
                technology.Add(Business.Lte.Band7);
                technology.Add(Business.Lte.Band8);
                technology.Add(Business.Lte.Band20);
                return technology;
            }
        }
        public override NORRIRA.Equipment.MIVOTO.TVP.Enums.FunctionGroup TvpFunctionGroup
        {
            // Every Prototype reports the PLAT function group.
            get { return TVP.Enums.FunctionGroup.PLAT; }
        }
        /// <summary>
        /// The constructor is protected, so only subclasses such as CalvalinPrototype can create
        /// instances.
        /// </summary>
        protected Prototype()
        {
        }
    }

    /// <summary>
    /// Adds no members, so services, additions, settings and technologies are exactly those of
    /// Prototype.
    /// </summary>
    class CalvalinPrototype : Prototype
    {
        public CalvalinPrototype()
        {
        }
    }
}
