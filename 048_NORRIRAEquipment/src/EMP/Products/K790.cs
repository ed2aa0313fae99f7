/*
 * Serves as the abstract base for the K790 variants, which supply their own GSM bands. It fixes
 * WCDMA to a technology built from the WCDMA descriptor and PESQ settings to the R10 kind. It
 * registers voice, AT and RSSI scan services when a channel is given, and adds audio profile and
 * band lock to the base additions. Its settings cover CAS, GSM and UAS, and the GSM entries use
 * the variant's Gsm override.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using NORRIRA.Business;
using NORRIRA.Equipment.EMP.Settings;
using NORRIRA.Equipment.EMP.TVP;
using NORRIRA.Equipment.EMP.TVP.CommonControl;
using NORRIRA.Equipment.Pesq.Settings;

namespace NORRIRA.Equipment.EMP.Products
{
    /// <summary>
    ///     Represents a K790 mobile or one of its common variants.
    /// </summary>
    internal abstract class K790 : ProductBase, IProduct, IDisposable
    {
        #region Constructor

        /// <summary>
        /// Protected, so only the variants create instances.
        /// </summary>
        protected K790() { }

        #endregion

        #region Overridden Properties

        /// <summary>
        /// Builds a new Technology from the WCDMA descriptor on each read and adds no bands to it
        /// here.
        /// </summary>
        public override Technology Wcdma { get { return new Technology(Business.Wcdma.TechnologyDescriptor); } }

        /// <summary>
        /// Returns a new R10 settings object on every read.
        /// </summary>
        public override PesqSettings PesqSettings { get { return new PesqSettingsR10(); } }

        #endregion

        #region IProduct Members

        public void GetServices(TVPChannel channel, Domain.ServiceModel.IServiceFactory factory)
        {
            List<IdentityRepository.ServiceIdentity> identities = new List<IdentityRepository.ServiceIdentity>();

            // A null channel skips all services, and the factory still receives an empty array.
            if (channel != null)
            {
                GetVoiceServices(channel, factory, identities);
                GetAtService(channel, factory, identities);
                GetRssiScanService(channel, factory, identities);
            }

            factory.RegisterServices(identities.ToArray());
        }

        public IEnumerable<Domain.ServiceModel.IAddition> GetAdditions(TVPChannel channel)
        {
            Collection<Domain.ServiceModel.IAddition> additions = GetBaseAdditions(channel);

            // The audio profile addition is added before band lock, and both follow the base
            // additions.
            additions.Add(GetAudioProfileAddition(channel));
            additions.Add(GetBandLockAddition(channel));

            return additions.AsEnumerable<Domain.ServiceModel.IAddition>();
        }

        public IEnumerable<CommonControlSettingsBase> GetCommonControlSettings(string instanceIdentity)
        {
            Collection<CommonControlSettingsBase> settings = new Collection<CommonControlSettingsBase>();

            // CAS
            settings.Add(new CasVoiceCodecSettings(instanceIdentity));
            settings.Add(new CasPlmnSettings(instanceIdentity));
            settings.Add(new CasAccessClassSettings(instanceIdentity));

            // GSM
            settings.Add(new GsmAdjacentScanSettings(instanceIdentity));
            settings.Add(new GsmCellBarSettings(instanceIdentity));
            // this.Gsm resolves to the variant's override, so K790a and K790i pass different band
            // sets.
            settings.Add(new GsmCellSelectionSettings(instanceIdentity, this.Gsm));
            settings.Add(new GsmEdgeCapabilitySettings(instanceIdentity));
            settings.Add(new GsmHandoverSettings(instanceIdentity, this.Gsm));
            settings.Add(new GsmTxPowerLimitSettings(instanceIdentity));

            // UAS
            settings.Add(new UasMessageControlSettings(instanceIdentity, !this.Wcdma.Bands.Any()));

            return settings.AsEnumerable<CommonControlSettingsBase>();
        }

        #endregion
    }
}
