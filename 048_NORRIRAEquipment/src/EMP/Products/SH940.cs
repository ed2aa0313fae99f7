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
using NORRIRA.Equipment.EMP.TVP.Additions;
using NORRIRA.Equipment.EMP.TVP.CommonControl;
using NORRIRA.IdentityRepository;
using NORRIRA.Notification;
using NORRIRA.ServiceModel;

namespace NORRIRA.Equipment.EMP.Products
{
    /// <summary>
    /// A class which defines the behavior of the SH940 product.
    /// </summary>
    internal class SH940 : ProductBase, IProduct
    {
        /// <summary>
        /// A member which holds the variable of the UE license information.
        /// </summary>
        private UeLicenseInfo m_licenseInformation;

        #region IProduct Members

        /// <summary>
        /// Called when [create used services].
        /// </summary>
        /// <param name="channel">The channel.</param>
        /// <param name="factory">The factory.</param>
        public void GetServices(TVPChannel channel, IServiceFactory factory)
        {
            List<ServiceIdentity> services = new List<ServiceIdentity>();

            if (channel != null && LicenseInformation != null)
            {
                if (LicenseInformation.Norrira)
                {
                    GetVoiceAndVideoServices(channel, factory, services, this);
                    GetAtService(channel, factory, services);
                }

                if (LicenseInformation.Scanner)
                {
                    GetRssiScanService(channel, factory, services);
                    GetCpichScanService(channel, factory, services);
                    GetNetworkScanService(channel, factory, services);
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
            Collection<IAddition> additions = GetBaseAdditions(channel);
            additions.Add(new ScannerOnlyAddition(channel));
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
            return items.AsEnumerable();
        }
        #endregion

        /// <summary>
        /// Gets the Wcdma.
        /// </summary>
        /// <value>The Wcdma.</value>
        public override Technology Wcdma
        {
            get
            {
                Technology wcdma = new Technology(NORRIRA.Business.Wcdma.TechnologyDescriptor);
                wcdma.Add(NORRIRA.Business.Wcdma.BandI);

                return wcdma;
            }
        }

        /// <summary>
        /// Gets or sets ue license information.
        /// </summary>
        /// <value>The license information.</value>
        public override UeLicenseInfo LicenseInformation
        {
            get
            {
                if (null != m_licenseInformation &&
                    (null == m_licenseInformation.Licenses ||
                    0 == m_licenseInformation.Licenses.Count()))
                {
                    m_licenseInformation.Licenses = new List<string> { UeLicenseManager.OemLicense };

                    UeLicenseManager.UpdateLicenseInfo(m_licenseInformation);
                }

                return m_licenseInformation;
            }
            set { m_licenseInformation = value; }
        }
    }
}
