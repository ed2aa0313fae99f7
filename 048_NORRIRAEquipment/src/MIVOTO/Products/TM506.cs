/*
 * Describes one handset model to the MIVOTO equipment layer by filling in what ProductBase leaves
 * product-specific. GetServices collects service identities into a local list, gated by the
 * channel and the licence flags, and hands them to the factory in one RegisterServices call.
 * GetAdditions extends the base additions with audio profile, scanner-only, RAT lock and band lock
 * entries. GetCommonControlSettings builds a fresh settings list for each instance identity. The
 * Wcdma override lists three bands, and those bands feed the WCDMA cell selection settings and the
 * flag given to the UAS message control settings.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using NORRIRA.Equipment.MIVOTO.TVP;

using Addition = NORRIRA.Domain.ServiceModel.IAddition;
using AudioProfileAddition = NORRIRA.Domain.Addition.IAudioProfile;
using BandLockAddition = NORRIRA.Domain.Addition.IBandLock;
using UasMessageControlSettings = NORRIRA.Equipment.EMP.Settings.UasMessageControlSettings;
using PesqSettingsR12 = NORRIRA.Equipment.MIVOTO.Settings.PesqSettingsR12;

namespace NORRIRA.Equipment.MIVOTO.Products
{
    /// <summary>
    /// Provides control of TM506.
    /// </summary>
    class TM506 : ProductBase, IProduct
    {
        #region Public methods

        #region IProduct implementation

        /// <summary>
        /// Each Get*Service helper gets the same services list and the factory, so the list holds
        /// identities in call order: the voice-and-video group, then AT, then the scan services.
        /// Unlike the other helpers, GetVoiceAndVideoServices is also passed this product.
        /// </summary>
        public void GetServices(TVPChannel channel, Domain.ServiceModel.IServiceFactory factory)
        {
            var services = new List<NORRIRA.IdentityRepository.ServiceIdentity>();

            if (channel != null)
            {
                // A null LicenseInformation registers nothing, as if neither licence were held.
                // The Norrira and Scanner checks are independent, so both groups can be registered
                // together.
                if (null != LicenseInformation && LicenseInformation.Norrira)
                {
                    GetVoiceAndVideoServices(channel, factory, services, this);
                    GetAtService(channel, factory, services);
                }

                if (null != LicenseInformation && LicenseInformation.Scanner)
                {
                    GetRssiScanService(channel, factory, services);
                    GetCpichScanService(channel, factory, services);
                    GetNetworkScanService(channel, factory, services);
                }
            }

            // RegisterServices runs even when channel is null, so a null channel registers an
            // empty array, and factory must therefore be non-null.
            factory.RegisterServices(services.ToArray());
        }

        /// <summary>
        /// Gets the additions for the phone.
        /// </summary>
        /// <param name="channel"></param>
        /// <returns></returns>
        public IEnumerable<Domain.ServiceModel.IAddition> GetAdditions(TVPChannel channel)
        {
            // The base additions come first and the product-specific ones are appended after them,
            // so the returned sequence keeps that order.
            Collection<Domain.ServiceModel.IAddition> additions = GetBaseAdditions(channel);

            // Audio profile
            AudioProfileAddition audioProfile = GetAudioProfileAddition(channel);
            additions.Add(audioProfile);

            // Scanner only
            Addition scannerOnly = GetScannerOnlyAddition(channel);
            additions.Add(scannerOnly);

            // RAT lock
            additions.Add(GetRatLockAddition(channel));

            // Band lock
            BandLockAddition bandLock = GetBandLockAddition(channel);
            additions.Add(bandLock);

            return additions.AsEnumerable();
        }

        /// <summary>
        /// Gets the common control settings for the phone.
        /// </summary>
        /// <param name="instanceIdentity"></param>
        /// <returns></returns>
        public IEnumerable<Equipment.MIVOTO.TVP.CommonControl.CommonControlSettingsBase> GetCommonControlSettings(string instanceIdentity)
        {
            // A new collection is built on every call, so each caller and each instance identity
            // gets its own settings objects.
            Collection<Equipment.MIVOTO.TVP.CommonControl.CommonControlSettingsBase> group2Setting = new Collection<Equipment.MIVOTO.TVP.CommonControl.CommonControlSettingsBase>();

            group2Setting.Add(new NORRIRA.Equipment.EMP.Settings.CasVoiceCodecSettings(instanceIdentity));

            group2Setting.Add(new NORRIRA.Equipment.EMP.Settings.CasPlmnSettings(instanceIdentity));

            group2Setting.Add(new NORRIRA.Equipment.EMP.Settings.CasAccessClassSettings(instanceIdentity));

            group2Setting.Add(new Settings.GsmAdjacentScanSettings(instanceIdentity));

            group2Setting.Add(new Settings.GsmCellBarSettings(instanceIdentity));
            // this.Gsm and this.Wcdma are read through the overridable properties, so these
            // settings receive the technologies this product reports.
            group2Setting.Add(new NORRIRA.Equipment.EMP.Settings.GsmCellSelectionSettings(instanceIdentity, this.Gsm));

            group2Setting.Add(new Settings.GsmEdgeCapabilitySettings(instanceIdentity));

            group2Setting.Add(new NORRIRA.Equipment.EMP.Settings.GsmHandoverSettings(instanceIdentity, this.Gsm));

            group2Setting.Add(new NORRIRA.Equipment.EMP.Settings.GsmTxPowerLimitSettings(instanceIdentity));

            group2Setting.Add(new NORRIRA.Equipment.EMP.Settings.WcdmaBlerTargetSettings(instanceIdentity));

            group2Setting.Add(new NORRIRA.Equipment.EMP.Settings.WcdmaCellBarSettings(instanceIdentity, MivotoPlatformVersion.A2));

            group2Setting.Add(new Settings.WcdmaCellSelectionSettings(instanceIdentity, this.Wcdma));

            group2Setting.Add(new Settings.WcdmaRrcRadioCapabilitySettings(instanceIdentity));

            // The flag is true only when the Wcdma technology reports no bands. Wcdma is rebuilt
            // on this read, apart from the instance passed to the cell selection settings above.
            group2Setting.Add(new NORRIRA.Equipment.EMP.Settings.UasMessageControlSettings(instanceIdentity, !Wcdma.Bands.Any()));

            return group2Setting.AsEnumerable();
        }

        /// <summary>
        /// default pesq settings
        /// </summary>
        public override Equipment.Pesq.Settings.PesqSettings PesqSettings
        {
            get
            {
                // A new PesqSettingsR12 is returned on each read, so changes made to one returned
                // object do not carry over to the next.
                return new PesqSettingsR12();
            }
        }
        #endregion


        /// <summary>
        /// Returns the supported Wcdma technology object.
        /// </summary>
        public override NORRIRA.Business.Technology Wcdma
        {
            get
            {
                // The technology is rebuilt on every read with bands I, II and IV, so callers
                // never share one instance.
                NORRIRA.Business.Technology technology = new Business.Technology(NORRIRA.Business.Wcdma.TechnologyDescriptor);

                technology.Add(NORRIRA.Business.Wcdma.BandI);
                technology.Add(NORRIRA.Business.Wcdma.BandII);
                technology.Add(NORRIRA.Business.Wcdma.BandIV);

                return technology;
            }
        }

        #endregion
    }
}
