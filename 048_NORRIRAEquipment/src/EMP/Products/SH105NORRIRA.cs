/*
 * Describes a product variant with the same bands and license handling as SH105, but with more
 * additions and settings. Services are registered only when the channel and the license info are
 * non-null and the Norrira flag is set. GetAdditions appends RAT lock and band lock to the base
 * additions. GetCommonControlSettings returns five settings objects, one of which is built from
 * this class's own Wcdma band list. The license getter substitutes a default license for an empty
 * list and persists it, so the first read that finds an empty list also writes to
 * UeLicenseManager.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using NORRIRA.Configuration;
using NORRIRA.Core;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.Equipment.EMP.AT;
using NORRIRA.Equipment.EMP.Settings;
using NORRIRA.Equipment.EMP.TVP;
using NORRIRA.Equipment.EMP.TVP.Additions;
using NORRIRA.Equipment.EMP.TVP.CommonControl;
using NORRIRA.Equipment.EMP.TVP.Enums;
using NORRIRA.Equipment.QualityMeasurement;
using NORRIRA.IdentityRepository;
using NORRIRA.ServiceModel;
using NORRIRA.Services;
using NORRIRA.Services.Data;
using NORRIRA.Business;

namespace NORRIRA.Equipment.EMP.Products
{
    internal class SH105NORRIRA : ProductBase, IProduct
    {
        #region IProduct Members

        /// <summary>
        /// Holds the license info for this instance only; base.LicenseInformation is bypassed by
        /// this override.
        /// </summary>
        private UeLicenseInfo m_licenseInformation = null;

        public void GetServices(TVPChannel channel, IServiceFactory factory)
        {
            List<ServiceIdentity> identities = new List<ServiceIdentity>();

            // && short-circuits, so with a null channel LicenseInformation is never read and the
            // default-license update does not run.
            if (channel != null && LicenseInformation != null)
            {
                if (LicenseInformation.Norrira)
                {
                    GetVoiceAndVideoServices(channel, factory, identities, this);
                    GetAtService(channel, factory, identities);
                }
            }

            // This call is reached on every path, so the factory is called even when the
            // identities array is empty.
            factory.RegisterServices(identities.ToArray());
        }

        public IEnumerable<IAddition> GetAdditions(TVPChannel channel)
        {
            Collection<IAddition> result = GetBaseAdditions(channel);

            // The two lock additions are appended after the base additions. Both share the base
            // class Synchronizer, so the order is base additions, then RAT lock, then band lock.
            result.Add(new RatLockAddition(channel, Synchronizer));
            result.Add(new BandLockAddition(channel, Synchronizer));

            return result.AsEnumerable();
        }

        /// <summary>
        /// Common Controls Settings for SH105
        /// </summary>
        /// <param name="instanceIdentity"></param>
        /// <returns>IEnumerable of CommonControlSettingsBase</returns>
        public IEnumerable<CommonControlSettingsBase> GetCommonControlSettings(string instanceIdentity)
        {
            // The collection initializer yields five settings in a fixed order.
            // WcdmaCellBarSettings is tied to EmpPlatformVersion.A2.
            return new Collection<CommonControlSettingsBase> 
            { 
                new CasAccessClassSettings(instanceIdentity),
                new GsmCellBarSettings(instanceIdentity),
                new WcdmaCellBarSettings(instanceIdentity, EmpPlatformVersion.A2),
                new WcdmaCellSelectionSettings(instanceIdentity, Wcdma),
                new WcdmaRrcRadioCapabilitySettings(instanceIdentity)
            }.AsEnumerable();
        }

        /// <summary>
        /// SH105 WCDMA technology
        /// </summary>
        public override Technology Wcdma
        {
            get
            {
                Technology result = new Technology(Business.Wcdma.TechnologyDescriptor);

                result.Add(Business.Wcdma.BandI);
                result.Add(Business.Wcdma.BandVIII);

                return result;
            }
        }

        /// <summary>
        /// SH105 GSM technology
        /// </summary>
        public override Technology Gsm
        {
            get
            {
                // GSM 1800, E900 and 1900, rebuilt on each access.
                Technology result = new Technology(Business.Gsm.TechnologyDescriptor);

                result.Add(Business.Gsm.Band1800);
                result.Add(Business.Gsm.BandE900);
                result.Add(Business.Gsm.Band1900);

                return result;
            }
        }

        public override UeLicenseInfo LicenseInformation
        {
            get
            {
                if (m_licenseInformation != null)
                {
                    // Check for "Dummy" License - default NORRIRA license
                    if (m_licenseInformation.Licenses == null || (m_licenseInformation.Licenses.Count() == 0))
                    {
                        // Once the list holds P990 it is no longer empty, so UpdateLicenseInfo
                        // runs only on the first read after a license with no entries is set.
                        m_licenseInformation.Licenses = new List<string> { EmpProductName.P990 };
                        UeLicenseManager.UpdateLicenseInfo(m_licenseInformation);
                    }
                }
                return m_licenseInformation;
            }
            set
            {
                m_licenseInformation = value;
            }
        }

        #endregion
    }
}
