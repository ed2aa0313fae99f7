/*
 * Describes a handset model whose services depend on the Norrira and Scanner licence flags.
 * GetServices gathers service identities into one list and registers them in a single factory
 * call. GetAdditions appends audio profile, scanner-only, RAT lock and band lock to the base
 * additions, and GetCommonControlSettings builds CAS, GSM and WCDMA settings for each instance
 * identity. ConfigureDataFactory lets the base class configure the data factory first and then
 * overrides the maximum message length.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using NORRIRA.Equipment.MIVOTO.TVP;

using Addition = NORRIRA.Domain.ServiceModel.IAddition;
using AudioProfileAddition = NORRIRA.Domain.Addition.IAudioProfile;
using BandLockAddition = NORRIRA.Domain.Addition.IBandLock;
using UasMessageControlSettings = NORRIRA.Equipment.EMP.Settings.UasMessageControlSettings;

namespace NORRIRA.Equipment.MIVOTO.Products
{
    /// <summary>
    /// Provides control of W760.
    /// </summary>
    class W760 : ProductBase, IProduct
    {
        #region Public methods

        #region IProduct implementation

        /// <summary>
        /// The Norrira licence gates the voice and AT services, and the Scanner licence gates RSSI,
        /// CPICH and network scan. A null LicenseInformation registers nothing, and a null channel
        /// registers an empty set.
        /// </summary>
        public void GetServices(TVPChannel channel, Domain.ServiceModel.IServiceFactory factory)
        {
            // The helpers below append to this shared list, so the registered array lists the
            // voice group, then AT, then the RSSI, CPICH and network scan services, as far as each
            // licence allows.
            var services = new List<NORRIRA.IdentityRepository.ServiceIdentity>();

            if (channel != null)
            {
                if (null != LicenseInformation && LicenseInformation.Norrira)
                {
                    GetVoiceServices(channel, factory, services);
                    GetAtService(channel, factory, services);
                }

                if (null != LicenseInformation && LicenseInformation.Scanner)
                {
                    GetRssiScanService(channel, factory, services);
                    GetCpichScanService(channel, factory, services);
                    GetNetworkScanService(channel, factory, services);
                }
            }

            // This call is made on every path, including a null channel, so factory must not be
            // null.
            factory.RegisterServices(services.ToArray());
        }

        public IEnumerable<Domain.ServiceModel.IAddition> GetAdditions(TVPChannel channel)
        {
            // Entries are appended in a fixed order after the base additions, and reordering these
            // calls changes the order of the returned sequence.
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

        public IEnumerable<Equipment.MIVOTO.TVP.CommonControl.CommonControlSettingsBase> GetCommonControlSettings(string instanceIdentity)
        {
            // A fresh collection is created on each call, so settings objects are never shared
            // between instance identities.
            Collection<Equipment.MIVOTO.TVP.CommonControl.CommonControlSettingsBase> group2Setting = new Collection<Equipment.MIVOTO.TVP.CommonControl.CommonControlSettingsBase>();

            group2Setting.Add(new NORRIRA.Equipment.EMP.Settings.CasVoiceCodecSettings(instanceIdentity));
            group2Setting.Add(new NORRIRA.Equipment.EMP.Settings.CasPlmnSettings(instanceIdentity));
            group2Setting.Add(new NORRIRA.Equipment.EMP.Settings.CasAccessClassSettings(instanceIdentity));

            group2Setting.Add(new Settings.GsmAdjacentScanSettings(instanceIdentity));
            group2Setting.Add(new Settings.GsmCellBarSettings(instanceIdentity));
            group2Setting.Add(new NORRIRA.Equipment.EMP.Settings.GsmCellSelectionSettings(instanceIdentity, this.Gsm));
            group2Setting.Add(new Settings.GsmEdgeCapabilitySettings(instanceIdentity));
            // Unlike the two-argument form used by the TM506 product, the handover settings here
            // receive an extra true argument along with the GSM technology.
            group2Setting.Add(new NORRIRA.Equipment.EMP.Settings.GsmHandoverSettings(instanceIdentity, this.Gsm, true));
            group2Setting.Add(new NORRIRA.Equipment.EMP.Settings.GsmTxPowerLimitSettings(instanceIdentity));
            group2Setting.Add(new NORRIRA.Equipment.EMP.Settings.WcdmaBlerTargetSettings(instanceIdentity));
            group2Setting.Add(new NORRIRA.Equipment.EMP.Settings.WcdmaCellBarSettings(instanceIdentity, MivotoPlatformVersion.A2));
            group2Setting.Add(new Settings.WcdmaCellSelectionSettings(instanceIdentity, this.Wcdma));
            group2Setting.Add(new Settings.WcdmaRrcRadioCapabilitySettings(instanceIdentity));
            // The flag is the negation of whether the Wcdma technology reports any bands. Wcdma is
            // not overridden in this class, so its bands come from the base class.
            group2Setting.Add(new NORRIRA.Equipment.EMP.Settings.UasMessageControlSettings(instanceIdentity, !Wcdma.Bands.Any()));
     
            return group2Setting.AsEnumerable();
        }
        #endregion

        /// <summary>
        /// Limits the maximum message length of the data factory.
        /// </summary>
        /// <param name="dataFactory"></param>
        public override void ConfigureDataFactory(NORRIRA.Equipment.Data.DataFactory dataFactory)
        {
            // The base configuration runs first, so the length assigned afterwards replaces any
            // value the base may have set.
            base.ConfigureDataFactory(dataFactory);

            dataFactory.MaxMessageLength = 23;
        }
        #endregion
    }
}
