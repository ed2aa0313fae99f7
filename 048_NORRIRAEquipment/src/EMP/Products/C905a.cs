/*
 * Describes a licensed device profile whose GSM and WCDMA bands come from the handset itself. The
 * first read of Gsm or Wcdma queries UE properties through the AT supervisor, builds a Technology
 * from the reported bands and caches it. If the reply is absent or invalid, the base-class
 * technology is cached instead. Services, additions and common-control settings follow the same
 * licence-driven pattern as C702.
 */
namespace NORRIRA.Equipment.EMP.Products
{
    #region Using Directives

    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Linq;
    using NORRIRA.Equipment.EMP.AT;
    using NORRIRA.Equipment.EMP.Settings;
    using NORRIRA.Equipment.EMP.TVP;
    using NORRIRA.Equipment.EMP.TVP.CommonControl;
    using NORRIRA.Equipment.EMP.TVP.Enums;
    using NORRIRA.Domain.ServiceModel;
    using NORRIRA.IdentityRepository;
    using Equipment.Pesq;
    using NORRIRA.Business;

    #endregion

    class C905a : ProductBase, IProduct
    {
        public C905a()
        {
        }

        #region IProduct Members

        public void GetServices(TVPChannel channel, IServiceFactory factory)
        {
            List<ServiceIdentity> identities = new List<ServiceIdentity>();

            // A null channel or licence registers an empty array and returns early, which also
            // ensures that LicenseInformation is non-null at the Scanner check.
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

            // This is checked independently of Norrira, so a Scanner-only licence still produces
            // the three scan services.
            if (this.LicenseInformation.Scanner)
            {
                this.GetRssiScanService(channel, factory, identities);
                this.GetCpichScanService(channel, factory, identities);
                this.GetNetworkScanService(channel, factory, identities);
            }

            factory.RegisterServices(identities.ToArray());
        }


        public IEnumerable<IAddition> GetAdditions(TVPChannel channel)
        {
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
            settings.Add(new GsmCellSelectionSettings(instanceIdentity, Gsm));
            settings.Add(new GsmEdgeCapabilitySettings(instanceIdentity));
            // Gsm is read twice in this block; after the first read the cached m_gsm instance is
            // returned, so both GSM settings share one Technology.
            settings.Add(new GsmHandoverSettings(instanceIdentity, Gsm, true));
            settings.Add(new GsmTxPowerLimitSettings(instanceIdentity));
            
            settings.Add(new WcdmaBlerTargetSettings(instanceIdentity));
            settings.Add(new WcdmaCellBarSettings(instanceIdentity, EmpPlatformVersion.A2));
            settings.Add(new WcdmaCellSelectionSettings(instanceIdentity, Wcdma));
            settings.Add(new WcdmaRrcRadioCapabilitySettings(instanceIdentity));
            // The flag is true only when Wcdma.Bands is empty, for example when valid UE
            // properties report no WCDMA bands and the loop in Wcdma adds nothing.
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
                // The result is fixed on first access: once a fallback from base.Wcdma is cached,
                // later reads never retry the UE query, even if properties become available.
                if (this.m_wcdma == null)
                {
                    // Reading UeProperties here may start the AT query on first use.
                    if (this.UeProperties != null && this.UeProperties.IsValid)
                    {
                        Technology wcdma = new Technology(Business.Wcdma.TechnologyDescriptor);

                        foreach (Band band in this.UeProperties.Wcdma)
                        {
                            wcdma.Add(band);
                        }
                        this.m_wcdma = wcdma;
                    }
                    else
                    {
                        this.m_wcdma = base.Wcdma;
                    }
                }

                return this.m_wcdma;
            }
        }


        /// <summary>
        /// Gets the technology.
        /// </summary>
        /// <value>The technology.</value>
        public override Technology Gsm
        {
            get
            {
                if (this.m_gsm == null)
                {
                    // The caching rule is the same as in Wcdma with the test inverted: absent or
                    // invalid properties select base.Gsm.
                    if (this.UeProperties == null || !this.UeProperties.IsValid)
                    {
                        this.m_gsm = base.Gsm;
                    }
                    else
                    {
                        Technology gsm = new Technology(Business.Gsm.TechnologyDescriptor);

                        foreach (Band band in this.UeProperties.Gsm)
                        {
                            gsm.Add(band);
                        }
                        this.m_gsm = gsm;
                    }
                }

                return this.m_gsm;
            }
        }

        #endregion

        private UePropertiesItem m_ueProperties;
        private UePropertiesItem UeProperties
        {
            get
            {
                // While m_ueProperties is null, each read retries the AT query, so an empty reply
                // is not cached.
                if (m_ueProperties == null && AtSupervisor != null)
                {
                    // The delegate assigns the field as a side effect, and the getter reads it
                    // afterwards, so whatever the handler left there, possibly still null, is
                    // returned.
                    AtSupervisor.UseAtHandler(
                      TimeSpan.FromSeconds(3),
                      delegate(EmpAtHandler atHandler)
                      {
                          m_ueProperties = atHandler.GetUePropertiesItem();
                      });
                }
                return m_ueProperties;
            }
        }

        /// <summary>
        /// These are caches for the Gsm and Wcdma overrides; null means the value has not been
        /// computed yet.
        /// </summary>
        private Technology m_gsm;
        private Technology m_wcdma;
    }
}
