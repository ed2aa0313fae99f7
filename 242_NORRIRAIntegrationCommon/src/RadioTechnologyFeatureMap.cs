/*
 * Maps each radio technology's license ticket to the one map-view feature it grants, ten tickets
 * in all, rebuilt on every read so a caller's changes to its copy never reach later reads.
 */
namespace NORRIRA.Integration.Common
{
    using System.Collections.Generic;

    using NORRIRA.Domain.License;
    using NORRIRA.IdentityRepository;

    internal static class RadioTechnologyFeatureMap
    {
        /// <summary>
        /// Looking up either the NbIot ticket or the Lte ticket yields MapViewLte, the only feature
        /// granted by two tickets; every other technology gets the feature named after it.
        /// </summary>
        internal static IDictionary<LicenseTicket, FeatureIdentity[]> RadioTechnologyFeatures
        {
            get
            {
                // The collection initializer's Add throws ArgumentException during construction if
                // two tickets compare equal, so a newly added technology needs a ticket distinct
                // from all the others.
                return new Dictionary<LicenseTicket, FeatureIdentity[]>
                    {
                        { new RadioTechnologyLicenseTicket(RadioTechnology.Lte), new FeatureIdentity[] { FeatureIdentity.MapViewLte } },
                        { new RadioTechnologyLicenseTicket(RadioTechnology.Wcdma), new FeatureIdentity[] { FeatureIdentity.MapViewWcdma } },
                        { new RadioTechnologyLicenseTicket(RadioTechnology.Gsm), new FeatureIdentity[] { FeatureIdentity.MapViewGsm } },
                        { new RadioTechnologyLicenseTicket(RadioTechnology.LteFdd), new FeatureIdentity[] { FeatureIdentity.MapViewLteFdd } },
                        { new RadioTechnologyLicenseTicket(RadioTechnology.LteTdd), new FeatureIdentity[] { FeatureIdentity.MapViewLteTdd } },
                        { new RadioTechnologyLicenseTicket(RadioTechnology.WcdmaFdd), new FeatureIdentity[] { FeatureIdentity.MapViewWcdmaFdd } },
                        { new RadioTechnologyLicenseTicket(RadioTechnology.WcdmaTdd), new FeatureIdentity[] { FeatureIdentity.MapViewWcdmaTdd } },
                        { new RadioTechnologyLicenseTicket(RadioTechnology.Tdscdma), new FeatureIdentity[] { FeatureIdentity.MapViewTdscdma }},
                        { new RadioTechnologyLicenseTicket(RadioTechnology.NbIot), new FeatureIdentity[] { FeatureIdentity.MapViewLte } },
                        { new RadioTechnologyLicenseTicket(RadioTechnology.Nr), new FeatureIdentity[] { FeatureIdentity.MapViewNr } }
                    };
            }
        }
    }
}
