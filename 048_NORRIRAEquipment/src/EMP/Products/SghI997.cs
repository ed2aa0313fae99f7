/*
 * Describes a license-gated product whose services depend on two license flags. The Norrira flag
 * adds voice services, and the AT service is added whenever license info exists. The Scanner flag
 * adds an RSSI scan, plus CPICH and network scans unless the product is GSM-only. Additions are
 * built from scratch rather than taken from the base set, and eight common control settings are
 * returned. License storage lives in the base class; the getter only fills an empty license list
 * with a default name and persists it. Ports are discarded once setup completes, and a log point
 * timer is requested.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using NORRIRA.Core;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.Equipment.AT;
using NORRIRA.Equipment.EMP.Settings;
using NORRIRA.Equipment.EMP.TVP;
using NORRIRA.Equipment.EMP.TVP.Additions;
using NORRIRA.Equipment.EMP.TVP.CommonControl;
using NORRIRA.Equipment.QualityMeasurement;
using NORRIRA.IdentityRepository;
using NORRIRA.Business;
using NORRIRA.Equipment.EMP.AT;

namespace NORRIRA.Equipment.EMP.Products
{
    internal class SghI997 : ProductBase, IProduct
    {
        /// <summary>
        /// Discard Port - Setup Complete
        /// </summary>
        public override PortRetainability PortRetainability
        {
            // A constant value; it does not depend on channel or license.
            get { return PortRetainability.DiscardPortSetupComplete; }
        }

        /// <summary>
        /// GetServices() method for this product
        /// </summary>
        /// <param name="channel">TVPChannel</param>
        /// <param name="factory">IServiceFactory</param>
        public void GetServices(TVPChannel channel, IServiceFactory factory)
        {
            List<ServiceIdentity> identities = new List<ServiceIdentity>();
            // Trace: with Norrira false, Scanner true and IsGsmOnly true, only GetAtService and
            // GetRssiScanService run. With both flags true and IsGsmOnly false, all five service
            // helpers run.
            if (channel != null)
            {
                // A null license skips everything, including the AT service, and leaves identities
                // empty.
                if (LicenseInformation != null)
                {
                    if (LicenseInformation.Norrira)
                    {
                        GetVoiceServices(channel, factory, identities);
                    }
                    // The AT service depends on neither license flag, only on license info being
                    // present.
                    GetAtService(channel, factory, identities);
                    if (LicenseInformation.Scanner)
                    {
                        GetRssiScanService(channel, factory, identities);
                        // The CPICH and network scans are WCDMA-side scans and are skipped for a
                        // GSM-only product; the RSSI scan above is kept either way.
                        if (!IsGsmOnly)
                        {
                            GetCpichScanService(channel, factory, identities);
                            GetNetworkScanService(channel, factory, identities);
                        }
                    }
                }
            }
            // Reached on every path; an empty array is registered when the checks above fail.
            factory.RegisterServices(identities.ToArray());
        }

        /// <summary>
        /// Additions for this product
        /// </summary>
        /// <param name="channel">TVPChannel.</param>
        /// <returns>Additions.</returns>
        public IEnumerable<IAddition> GetAdditions(TVPChannel channel)
        {
            // Starts from an empty collection instead of GetBaseAdditions. The result is exactly
            // these four additions in this order: logging, RAT lock, band lock and cell lock.
            Collection<IAddition> result = new Collection<IAddition>();

            result.Add(GetLoggingAddition(channel));
            result.Add(GetRatLockAddition(channel));
            result.Add(GetBandLockAddition(channel));
            result.Add(GetCellLockAddition(channel));

            return result.AsEnumerable();
        }

        /// <summary>
        /// Common Controls Settings for this product
        /// </summary>
        /// <param name="instanceIdentity">string</param>
        /// <returns>IEnumerable of CommonControlSettingsBase</returns>
        public IEnumerable<CommonControlSettingsBase> GetCommonControlSettings(string instanceIdentity)
        {
            // Eight settings are returned in insertion order, covering CAS, GSM and WCDMA;
            // instanceIdentity is passed to each one.
            Collection<CommonControlSettingsBase> result = new Collection<CommonControlSettingsBase>();

            result.Add(new CasVoiceCodecSettings(instanceIdentity));
            result.Add(new CasAccessClassSettings(instanceIdentity));
            result.Add(new GsmCellBarSettings(instanceIdentity));
            result.Add(new GsmEdgeCapabilitySettings(instanceIdentity));
            result.Add(new GsmTxPowerLimitSettings(instanceIdentity));
            result.Add(new WcdmaBlerTargetSettings(instanceIdentity));
            // The WCDMA cell bar settings are built for EmpPlatformVersion.A2.
            result.Add(new WcdmaCellBarSettings(instanceIdentity, EmpPlatformVersion.A2));
            result.Add(new WcdmaRrcRadioCapabilitySettings(instanceIdentity));

            return result.AsEnumerable();
        }

        /// <summary>
        /// WCDMA technology
        /// </summary>
        public override Technology Wcdma
        {
            get
            {
                // A new list is built on each read: WCDMA Bands I, II and V.
                Technology result = new Technology(Business.Wcdma.TechnologyDescriptor);

                result.Add(Business.Wcdma.BandI);
                result.Add(Business.Wcdma.BandII);
                result.Add(Business.Wcdma.BandV);

                return result;
            }
        }

        /// <summary>
        /// GSM technology
        /// </summary>
        public override Technology Gsm
        {
            get
            {
                // Four GSM bands are added: 850, E900, 1800 and 1900. A new list is built on each
                // read.
                Technology result = new Technology(Business.Gsm.TechnologyDescriptor);

                result.Add(Business.Gsm.Band850);
                result.Add(Business.Gsm.BandE900);
                result.Add(Business.Gsm.Band1800);
                result.Add(Business.Gsm.Band1900);

                return result;
            }
        }

        /// <summary>
        /// Update license information
        /// </summary>
        public override UeLicenseInfo LicenseInformation
        {
            get
            {
                // Storage stays in the base class, so the default is applied to the object the
                // base returns and is visible to anyone holding that object.
                UeLicenseInfo result = base.LicenseInformation;

                if (result != null)
                {
                    // A null or zero-length license list is replaced by [P990] and saved once; a
                    // non-empty list is returned unchanged.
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
                // Passes straight through to the base property; no default is applied on set, only
                // on the next get.
                base.LicenseInformation = value;
            }
        }

        /// <summary>
        /// This property identifies whether client
        /// should create TimerLogPointSource or not.
        /// Some UEs include Ping LogPoints that can be 
        /// used to mark the time of logPoints. (by default = false for these UEs);
        /// </summary>
        public override bool RequiresLogPointTimer
        {
            get
            {
                // Always true for this product, so a timer log point source is created.
                return true;
            }
        }
    }
}
