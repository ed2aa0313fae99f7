/*
 * Describes a licensed device profile. Its services are chosen from the flags on
 * LicenseInformation. Its additions extend the base set with audio-profile, scanner-only, RAT-lock
 * and band-lock entries. It offers fourteen common-control settings across CAS, GSM and WCDMA, and
 * its WCDMA is limited to Band I. Every path through GetServices ends in exactly one
 * RegisterServices call, even when no service qualifies.
 */
namespace NORRIRA.Equipment.EMP.Products
{
    #region Using Directives

    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Linq;
    using NORRIRA.Equipment.EMP.Settings;
    using NORRIRA.Equipment.EMP.TVP;
    using NORRIRA.Equipment.EMP.TVP.CommonControl;
    using NORRIRA.Equipment.EMP.TVP.Enums;
    using NORRIRA.Domain.ServiceModel;
    using NORRIRA.IdentityRepository;
    using Equipment.Data;
    using Equipment.Pesq;
    using NORRIRA.Business;

    #endregion

    /// <summary>
    /// Licensed profile. Voice, video and AT services need the Norrira licence, and the scan services
    /// need the Scanner licence.
    /// </summary>
    class C702 : ProductBase, IProduct
    {
        #region IProduct Members

        public void GetServices(TVPChannel channel, IServiceFactory factory)
        {
            List<ServiceIdentity> identities = new List<ServiceIdentity>();

            // A null channel or a missing licence drops to the else branch, which registers an
            // empty array and returns, so the Scanner check below never reads a null
            // LicenseInformation.
            if (channel != null && this.LicenseInformation != null)
            {
                if (this.LicenseInformation.Norrira)
                {
                    this.GetVoiceAndVideoServices(channel, factory, identities, this);
                    GetAtService(channel, factory, identities);
                }
            }
            else
            {
                factory.RegisterServices(identities.ToArray());
                return;
            }

            // This is checked separately from Norrira. A Scanner-only licence therefore yields just
            // the three scan services.
            if (this.LicenseInformation.Scanner)
            {
                this.GetRssiScanService(channel, factory, identities);
                this.GetCpichScanService(channel, factory, identities);
                this.GetNetworkScanService(channel, factory, identities);
            }

            // With both licence flags set, the voice/video and AT services come first in the array
            // and the three scan services follow.
            factory.RegisterServices(identities.ToArray());
        }


        public IEnumerable<IAddition> GetAdditions(TVPChannel channel)
        {
            // The base collection is extended in place, and the four product-specific additions
            // follow the base ones in this fixed order.
            Collection<IAddition> additions = this.GetBaseAdditions(channel);
            additions.Add(this.GetAudioProfileAddition(channel));
            additions.Add(this.GetScannerOnlyAddition(channel));
            additions.Add(this.GetRatLockAddition(channel));
            additions.Add(this.GetBandLockAddition(channel));
            return additions.AsEnumerable<IAddition>();
        }

        public IEnumerable<CommonControlSettingsBase> GetCommonControlSettings(string instanceIdentity)
        {
            Collection<CommonControlSettingsBase> settings = new Collection<CommonControlSettingsBase>();
            settings.Add(new CasVoiceCodecSettings(instanceIdentity));
            settings.Add(new CasPlmnSettings(instanceIdentity));
            settings.Add(new CasAccessClassSettings(instanceIdentity));

            settings.Add(new GsmAdjacentScanSettings(instanceIdentity));
            settings.Add(new GsmCellBarSettings(instanceIdentity));
            // Gsm is not overridden in this class, so these GSM settings receive the base class's
            // GSM technology.
            settings.Add(new GsmCellSelectionSettings(instanceIdentity, Gsm));
            settings.Add(new GsmEdgeCapabilitySettings(instanceIdentity));
            settings.Add(new GsmHandoverSettings(instanceIdentity, Gsm, true));
            settings.Add(new GsmTxPowerLimitSettings(instanceIdentity));

            settings.Add(new WcdmaBlerTargetSettings(instanceIdentity));
            settings.Add(new WcdmaCellBarSettings(instanceIdentity, EmpPlatformVersion.A2));
            settings.Add(new WcdmaCellSelectionSettings(instanceIdentity, Wcdma));
            settings.Add(new WcdmaRrcRadioCapabilitySettings(instanceIdentity));
            settings.Add(new UasMessageControlSettings(instanceIdentity, !this.Wcdma.Bands.Any<Band>()));
            return settings.AsEnumerable<CommonControlSettingsBase>();
        }

        #endregion

        #region ProductBase Members

        /// <summary>
        /// Gets the technology.
        /// </summary>
        /// <value>The technology.</value>
        public override Technology Wcdma
        {
            get
            {
                Technology wcdma = new Technology(Business.Wcdma.TechnologyDescriptor);
                wcdma.Add(Business.Wcdma.BandI);
                return wcdma;
            }
        }

        public override void ConfigureDataFactory(DataFactory dataFactory)
        {
            base.ConfigureDataFactory(dataFactory);

            // This is set after the base configuration, so 23 is the value left in place whatever
            // the base call assigned.
            dataFactory.MaxMessageLength = 23;
        }

        #endregion
    }
}
