/*
 * Describes the Z750 product to the rest of the equipment layer. It supplies its PESQ settings and
 * registers the services that its license flags allow on a channel. It also lists the channel
 * additions and common-control settings it supports, and sets a product-specific message length on
 * the data factory. Every method builds a new collection on each call.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using NORRIRA.Equipment.Data;
using NORRIRA.Equipment.MIVOTO.Settings;
using NORRIRA.Equipment.MIVOTO.TVP;
using NORRIRA.Equipment.MIVOTO.TVP.CommonControl;
using NORRIRA.Equipment.Pesq.Settings;
using NORRIRA.Equipment.QualityMeasurement.Common;
using NORRIRA.IdentityRepository;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.ServiceModel;

namespace NORRIRA.Equipment.MIVOTO.Products
{
    internal class Z750 : ProductBase, IProduct
    {
        public override PesqSettings PesqSettings
        {
            // A new PesqSettingsR12 instance is created on every read, so callers never share one
            // settings object.
            get { return new PesqSettingsR12(); }
        }

        public void GetServices(TVPChannel channel, IServiceFactory factory)
        {
            var services = new List<ServiceIdentity>();

            // If the channel or the license information is null, no services are collected, but
            // the empty array is still passed to RegisterServices below.
            if (channel != null && LicenseInformation != null)
            {
                // The two license flags are checked independently, so a license with both set
                // registers the voice/video/AT services and the three scan services together.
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
            // Registration happens once, with everything collected, after both license checks.
            factory.RegisterServices(services.ToArray());
        }

        public IEnumerable<IAddition> GetAdditions(TVPChannel channel)
        {
            // The four product-specific additions are appended after the base additions, in this
            // order.
            var addditions = GetBaseAdditions(channel);
            addditions.Add(GetAudioProfileAddition(channel));
            addditions.Add(GetScannerOnlyAddition(channel));

            addditions.Add(GetRatLockAddition(channel));
            addditions.Add(GetBandLockAddition(channel));

            return addditions.AsEnumerable();
        }

        public IEnumerable<CommonControlSettingsBase> GetCommonControlSettings(string instanceIdentity)
        {
            // Gsm and Wcdma come from the base class; the last entry is built with true when Wcdma
            // has no bands, e.g. an empty band list gives true.
            var settings = new Collection<CommonControlSettingsBase>
            {
                new CasVoiceCodecSettings(instanceIdentity),
                new CasPlmnSettings(instanceIdentity),
                new CasAccessClassSettings(instanceIdentity),

                new GsmAdjacentScanSettings(instanceIdentity),
                new GsmCellBarSettings(instanceIdentity),
                new GsmCellSelectionSettings(instanceIdentity, Gsm),
                new GsmEdgeCapabilitySettings(instanceIdentity),
                new GsmHandoverSettings(instanceIdentity, Gsm),
                new GsmTxPowerLimitSettings(instanceIdentity),

                new WcdmaBlerTargetSettings(instanceIdentity),
                new WcdmaCellBarSettings(instanceIdentity, MivotoPlatformVersion.A2),
                new WcdmaCellSelectionSettings(instanceIdentity, Wcdma),
                new WcdmaRrcRadioCapabilitySettings(instanceIdentity),
                new UasMessageControlSettings(instanceIdentity, !Wcdma.Bands.Any())
            };

            return settings.AsEnumerable();
        }
        public override void ConfigureDataFactory(DataFactory dataFactory)
        {
            base.ConfigureDataFactory(dataFactory);
            // Set after the base call so this value replaces anything the base configuration
            // assigned.
            dataFactory.MaxMessageLength = 23;
        }
    }
}
