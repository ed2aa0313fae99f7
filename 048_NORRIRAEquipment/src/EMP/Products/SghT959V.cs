/*
 * Describes a product that behaves like SghI997 in every member except its WCDMA bands, which are
 * I, II and IV. GetServices gates voice services on the Norrira flag and the AT service on license
 * info being present. It gates the scan services on the Scanner flag, leaving out the CPICH and
 * network scans when the product is GSM-only. Additions are four lock and logging items built from
 * scratch, and eight common control settings are returned. The license getter defers storage to
 * the base class and persists a default license when the list is empty.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using NORRIRA.Configuration;
using NORRIRA.Core;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.Equipment.AT;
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
    internal class SghT959V : ProductBase, IProduct
    {
        #region IPhyscialChannelDiscovery Members

        public override PortRetainability PortRetainability
        {
            get
            {
                // Ports are discarded once setup completes; a fixed value.
                return PortRetainability.DiscardPortSetupComplete;
            }
        }


        #endregion

        #region IProduct Members


        public void GetServices(TVPChannel channel, IServiceFactory factory)
        {
            List<ServiceIdentity> identities = new List<ServiceIdentity>();

            if (channel != null)
            {
                // With no license info nothing is added, not even the AT service, but
                // RegisterServices below still runs.
                if (LicenseInformation != null)
                {
                    if (LicenseInformation.Norrira)
                    {
                        GetVoiceServices(channel, factory, identities);
                    }

                    // Added whenever license info exists, whatever the Norrira and Scanner flags
                    // are.
                    GetAtService(channel, factory, identities);

                    if (LicenseInformation.Scanner)
                    {
                        GetRssiScanService(channel, factory, identities);
                        // Example: with Scanner true and IsGsmOnly false, three scan services are
                        // added (RSSI, CPICH and network); with IsGsmOnly true, only RSSI is
                        // added.
                        if (!IsGsmOnly)
                        {
                            GetCpichScanService(channel, factory, identities);
                            GetNetworkScanService(channel, factory, identities);
                        }
                    }
                }
            }

            factory.RegisterServices(identities.ToArray());
        }


        public IEnumerable<IAddition> GetAdditions(TVPChannel channel)
        {
            // The base additions are deliberately not included; the result is the logging, RAT
            // lock, band lock and cell lock additions, in that order.
            Collection<IAddition> result = new Collection<IAddition>();

            result.Add(GetLoggingAddition(channel));
            result.Add(GetRatLockAddition(channel));
            result.Add(GetBandLockAddition(channel));
            result.Add(GetCellLockAddition(channel));
            return result.AsEnumerable();
        }

        /// <summary>
        /// Common Controls Settings for T959V
        /// </summary>
        /// <param name="instanceIdentity"></param>
        /// <returns>IEnumerable of CommonControlSettingsBase</returns>
        public IEnumerable<CommonControlSettingsBase> GetCommonControlSettings(string instanceIdentity)
        {
            // Eight settings are returned in insertion order, each bound to instanceIdentity; the
            // WCDMA cell bar entry targets EmpPlatformVersion.A2.
            Collection<CommonControlSettingsBase> result = new Collection<CommonControlSettingsBase>();

            result.Add(new CasVoiceCodecSettings(instanceIdentity));
            result.Add(new CasAccessClassSettings(instanceIdentity));
            result.Add(new GsmCellBarSettings(instanceIdentity));
            result.Add(new GsmEdgeCapabilitySettings(instanceIdentity));
            result.Add(new GsmTxPowerLimitSettings(instanceIdentity));
            result.Add(new WcdmaBlerTargetSettings(instanceIdentity));
            result.Add(new WcdmaCellBarSettings(instanceIdentity, EmpPlatformVersion.A2));
            result.Add(new WcdmaRrcRadioCapabilitySettings(instanceIdentity));

            return result.AsEnumerable();
        }

        /// <summary>
        /// T959V WCDMA technology
        /// </summary>
        public override Technology Wcdma
        {
            get
            {
                // A new list is built on each read: WCDMA Bands I, II and IV.
                Technology result = new Technology(Business.Wcdma.TechnologyDescriptor);

                result.Add(Business.Wcdma.BandI);
                result.Add(Business.Wcdma.BandII);
                result.Add(Business.Wcdma.BandIV);

                return result;
            }
        }

        /// <summary>
        /// T959V GSM technology
        /// </summary>
        public override Technology Gsm
        {
            get
            {
                // GSM 850, E900, 1800 and 1900, rebuilt on each access.
                Technology result = new Technology(Business.Gsm.TechnologyDescriptor);

                result.Add(Business.Gsm.Band850);
                result.Add(Business.Gsm.BandE900);
                result.Add(Business.Gsm.Band1800);
                result.Add(Business.Gsm.Band1900);

                return result;
            }
        }

        public override UeLicenseInfo LicenseInformation
        {
            get
            {
                // Reads the base-held license info. Any default applied below changes that same
                // object, which is then saved through UeLicenseManager.
                UeLicenseInfo result = base.LicenseInformation;

                if (result != null)
                {
                    // Only a null or empty list triggers the default. Once it holds [P990], later
                    // reads skip the update.
                    if (result.Licenses == null || result.Licenses.Count() == 0)
                    {
                        result.Licenses = new List<string> { EmpProductName.P990 };
                        UeLicenseManager.UpdateLicenseInfo(result);
                    }
                }

                return result;
            }

            set
            {
                // Stored in the base class with no checks; defaults are applied lazily by the
                // getter.
                base.LicenseInformation = value;
            }
        }

        public override bool RequiresLogPointTimer
        {
            get
            {
                // Fixed to true, so a timer log point source is created for this product.
                return true;
            }
        }

        #endregion
    }
}
