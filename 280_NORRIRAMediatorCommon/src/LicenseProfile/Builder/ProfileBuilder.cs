/*
 * Assembles an ApplicationLicenseProfile by giving it the same list that AddGroup later appends
 * to, so groups added after Create appear in Profile without rebuilding it.
 */
using System.Collections.Generic;

namespace NORRIRA.Mediator.Common.LicenseProfile.Builder
{
    internal class ProfileBuilder
    {
        private List<LogicalFeatureGroup> featureGroups;

        internal static ProfileBuilder Create(string applicationName, string documentVersion)
        {
            var builder = new ProfileBuilder();
            builder.featureGroups = new List<LogicalFeatureGroup>();
            builder.Profile = new ApplicationLicenseProfile(applicationName, builder.featureGroups, documentVersion);

            return builder;
        }

        internal ApplicationLicenseProfile Profile { get; private set; }

        /// <summary>
        /// Call this only on an instance from Create, since only Create sets the list; each group
        /// is appended when the call is made, in call order.
        /// </summary>
        internal LogicalFeatureGroupBuilder AddGroup(string groupLabel, string description)
        {
            var builder = new LogicalFeatureGroupBuilder(groupLabel, description);

            this.featureGroups.Add(builder.FeatureGroup);

            return builder;
        }
    }
}
