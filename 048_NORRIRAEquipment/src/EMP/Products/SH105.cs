/*
 * Describes one handset product to the equipment layer. GetServices registers voice and video
 * services and the AT service on a channel, but only when the license info carries the Norrira
 * flag. GetAdditions returns just the base additions, and no common control settings are offered.
 * The Wcdma and Gsm properties build new band lists on each read. The LicenseInformation getter
 * fills an empty license list with a default product name and saves it through UeLicenseManager,
 * so GetServices may update the license while it checks it.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using NORRIRA.Business;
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

namespace NORRIRA.Equipment.EMP.Products
{
    internal class SH105 : ProductBase, IProduct
    {
        #region IProduct Members

        /// <summary>
        /// Backing store for LicenseInformation; this override never reads or writes
        /// base.LicenseInformation, so license info set on the base class is not seen here.
        /// </summary>
        private UeLicenseInfo m_licenseInformation = null;

        public void GetServices(TVPChannel channel, IServiceFactory factory)
        {
            List<ServiceIdentity> identities = new List<ServiceIdentity>();

            // If the channel or the license info is null, or the Norrira flag is false, identities
            // stays empty, but RegisterServices is still called below with an empty array.
            if (channel != null)
            {
                // This first read of LicenseInformation can already replace an empty Licenses list
                // and call UpdateLicenseInfo, before the Norrira flag is checked.
                if (LicenseInformation != null)
                {
                    if (LicenseInformation.Norrira)
                    {
                        GetVoiceAndVideoServices(channel, factory, identities, this);
                        GetAtService(channel, factory, identities);
                    }
                }
            }

            factory.RegisterServices(identities.ToArray());
        }

        public IEnumerable<IAddition> GetAdditions(TVPChannel channel)
        {
            Collection<IAddition> result = GetBaseAdditions(channel);

            return result.AsEnumerable();
        }

        /// <summary>
        /// Returns an empty sequence; instanceIdentity is not used.
        /// </summary>
        public IEnumerable<CommonControlSettingsBase> GetCommonControlSettings(string instanceIdentity)
        {
            Collection<CommonControlSettingsBase> result = new Collection<CommonControlSettingsBase>();

            return result.AsEnumerable();
        }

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

        public override Technology Gsm
        {
            get
            {
                // Three GSM bands are added: 1800, E900 and 1900.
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
                // This applies only when a license object exists but its list is null or empty.
                // For example, Licenses = [] becomes [P990] and is saved once; later reads see a
                // count of 1 and skip the update.
                if (m_licenseInformation != null && (m_licenseInformation.Licenses == null || m_licenseInformation.Licenses.Count() == 0))
                {
                    m_licenseInformation.Licenses = new List<string> { EmpProductName.P990 };
                    UeLicenseManager.UpdateLicenseInfo(m_licenseInformation);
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
