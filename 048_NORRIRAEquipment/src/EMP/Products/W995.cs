/*
 * Works out which services, channel additions and common control settings a W995 offers, from its
 * license flags, its GSM-only state and the radio bands it reports. The GSM and WCDMA technologies
 * are built once, on first access, from UE properties read over the AT handler, and are then
 * cached in fields. Those fields feed the handover, cell-selection and UAS settings below. If no
 * valid properties can be read, the technologies come from the base class, and that fallback is
 * cached as well.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using Microsoft.Practices.Unity;
using NORRIRA.Business;
using NORRIRA.Core;
using NORRIRA.Domain;
using NORRIRA.Domain.Notification;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.Equipment.EMP.AT;
using NORRIRA.Equipment.EMP.Settings;
using NORRIRA.Equipment.EMP.TVP;
using NORRIRA.Equipment.EMP.TVP.CommonControl;
using NORRIRA.IdentityRepository;
using NORRIRA.Notification;
using NORRIRA.ServiceModel;
using NORRIRA.Equipment.Pesq.Settings;

namespace NORRIRA.Equipment.EMP.Products
{
    /// <summary>
    /// A class which defines the behavior of the W995 product.
    /// </summary>
    internal class W995 : ProductBase, IProduct
    {
        /// <summary>
        /// The ue properties.
        /// </summary>
        private UePropertiesItem m_ueProperties;

        /// <summary>
        /// The cached Gsm technology.
        /// </summary>
        private Technology m_gsm;

        /// <summary>
        /// The cached Wcdma technology.
        /// </summary>
        private Technology m_wcdma;

        /// <summary>
        /// Gets Pesq settings
        /// </summary>
        public override PesqSettings PesqSettings
        {
            // Each read returns a new R12 PESQ settings object, so callers that change one
            // instance do not affect others.
            get { return new PesqSettingsR12(); }
        }

        #region IProduct Members

        /// <summary>
        /// Called when [create used services].
        /// </summary>
        /// <param name="channel">The channel.</param>
        /// <param name="factory">The factory.</param>
        public void GetServices(TVPChannel channel, IServiceFactory factory)
        {
            List<ServiceIdentity> services = new List<ServiceIdentity>();

            // With a null channel, or with null license information, nothing is added, but
            // RegisterServices is still called with an empty array.
            if (channel != null)
            {
                if (null != LicenseInformation && LicenseInformation.Norrira)
                {
                    GetVoiceAndVideoServices(channel, factory, services, this);
                    GetAtService(channel, factory, services);
                }

                if (null != LicenseInformation && LicenseInformation.Scanner)
                {
                    GetRssiScanService(channel, factory, services);

                    // A GSM-only unit gets the RSSI scan only; CPICH and network scans are added
                    // just when WCDMA is available.
                    if (!IsGsmOnly)
                    {
                        GetCpichScanService(channel, factory, services);
                        GetNetworkScanService(channel, factory, services);
                    }
                }
            }

            factory.RegisterServices(services.ToArray());
        }

        /// <summary>
        /// Called when [create channel additions], This function will be called while channel need create addition by channel type.
        /// The additions's lifetime is as long as the channel's lifetime
        /// </summary>
        /// <param name="channel">indicates which channel is creating additions</param>
        /// <returns>
        /// the channel additions which this channel supported
        /// </returns>
        public IEnumerable<IAddition> GetAdditions(TVPChannel channel)
        {
            // The base additions come first and the product-specific ones are appended after them.
            Collection<IAddition> additions = GetBaseAdditions(channel);
            additions.Add(GetAudioProfileAddition(channel));
            additions.Add(GetScannerOnlyAddition(channel));

            // RAT lock is left out for GSM-only units, while band lock and R12 cell lock are
            // always added.
            if (!IsGsmOnly)
            {
                additions.Add(GetRatLockAddition(channel));
            }

            additions.Add(GetBandLockAddition(channel));
            additions.Add(GetR12CellLockAddition(channel));

            return additions.AsEnumerable();
        }

        /// <summary>
        /// Gets the common control settings.
        /// </summary>
        /// <param name="instanceIdentity">The instance identity.</param>
        /// <returns>The common control items.</returns>
        public IEnumerable<CommonControlSettingsBase> GetCommonControlSettings(string instanceIdentity)
        {
            Collection<CommonControlSettingsBase> items = new Collection<CommonControlSettingsBase>();
            items.Add(new CasVoiceCodecSettings(instanceIdentity));
            items.Add(new CasPlmnSettings(instanceIdentity));
            items.Add(new CasAccessClassSettings(instanceIdentity));
            items.Add(new GsmAdjacentScanSettings(instanceIdentity));
            items.Add(new GsmCellBarSettings(instanceIdentity));
            items.Add(new GsmEdgeCapabilitySettings(instanceIdentity));
            items.Add(new GsmHandoverSettings(instanceIdentity, Gsm, true));
            items.Add(new GsmTxPowerLimitSettings(instanceIdentity));

            // All four WCDMA-related settings are skipped on a GSM-only unit, leaving the eight
            // CAS and GSM items.
            if (!IsGsmOnly)
            {
                items.Add(new WcdmaBlerTargetSettings(instanceIdentity));
                items.Add(new WcdmaCellBarSettings(instanceIdentity, EmpPlatformVersion.A2));
                items.Add(new WcdmaRrcRadioCapabilitySettings(instanceIdentity));
                // The flag is true when the WCDMA technology holds no bands, for example when
                // valid UE properties report an empty WCDMA band list.
                items.Add(new UasMessageControlSettings(instanceIdentity, !Wcdma.Bands.Any()));
            }

            return items.AsEnumerable();
        }

        #endregion

        #region IProduct Members
        /// <summary>
        /// Gets the Wcdma.
        /// </summary>
        /// <value>The Wcdma.</value>
        public override Technology Wcdma
        {
            get
            {
                // The first result is cached, so UE properties that become readable later do not
                // change a fallback value chosen earlier.
                if (m_wcdma == null)
                {
                    if (!IsGsmOnly)
                    {
                        // Valid properties are copied band by band, in the order the unit reports
                        // them.
                        if (UeProperties != null && UeProperties.IsValid)
                        {
                            m_wcdma = new Technology(NORRIRA.Business.Wcdma.TechnologyDescriptor);
                            foreach (Band band in UeProperties.Wcdma)
                            {
                                m_wcdma.Add(band);
                            }
                        }
                        else
                        {
                            m_wcdma = base.Wcdma;
                        }
                    }
                    else
                    {
                        // A GSM-only unit gets a WCDMA technology with no bands rather than null,
                        // so callers such as Bands.Any() can still use it.
                        m_wcdma = new Technology(NORRIRA.Business.Wcdma.TechnologyDescriptor);
                    }
                }

                return m_wcdma;
            }
        }

        /// <summary>
        /// Gets the Gsm.
        /// </summary>
        /// <value>The Gsm.</value>
        public override Technology Gsm
        {
            get
            {
                if (m_gsm == null)
                {
                    // A null or invalid properties item makes GSM fall back to the base bands, and
                    // that value stays cached for the life of this object.
                    if (UeProperties == null || !UeProperties.IsValid)
                    {
                        m_gsm = base.Gsm;
                    }
                    else
                    {
                        m_gsm = new Technology(NORRIRA.Business.Gsm.TechnologyDescriptor);
                        foreach (Band band in UeProperties.Gsm)
                        {
                            m_gsm.Add(band);
                        }
                    }
                }

                return m_gsm;
            }
        }

        #endregion

        /// <summary>
        /// Gets the UE properties.
        /// </summary>
        /// <value>The UE properties.</value>
        private UePropertiesItem UeProperties
        {
            get
            {
                // Only a non-null result is kept; if the supervisor is missing or the callback
                // leaves the field null, the next access tries again.
                if (m_ueProperties == null)
                {
                    if (AtSupervisor != null)
                    {
                        // The handler call gets a three-second TimeSpan, and the callback stores
                        // its result directly in the field.
                        AtSupervisor.UseAtHandler(TimeSpan.FromSeconds(3), 
                                                  atHandler =>
                                                  {
                                                      m_ueProperties = atHandler.GetUePropertiesItem();
                                                  });
                    }
                }

                return m_ueProperties;
            }
        }
    }
}
