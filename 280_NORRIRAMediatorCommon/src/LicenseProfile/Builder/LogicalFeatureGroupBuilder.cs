/*
 * Builds a tree of logical feature groups for a license profile. Each builder owns one group and
 * the list it passed to that group's constructor. AddFeature appends to that list and returns the
 * same builder for chaining, while AddGroup attaches a child group and returns the child's
 * builder.
 */
using System.Collections.Generic;
using System.Linq;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Mediator.Common.LicenseProfile.Builder
{
    class LogicalFeatureGroupBuilder
    {
        /// <summary>
        /// Same list instance handed to _featureGroup's constructor; features are appended to it
        /// only after the group is built.
        /// </summary>
        private readonly List<LogicalFeature> _features;
        private readonly LogicalFeatureGroup _featureGroup;

        internal LogicalFeatureGroupBuilder(string groupName, string description)
        {
            _features = new List<LogicalFeature>();
            _featureGroup = new LogicalFeatureGroup(groupName, description, _features);
        }

        internal LogicalFeatureGroup FeatureGroup { get { return this._featureGroup; } }

        /// <summary>
        /// Returns the child builder, not this, so calls chained after AddGroup fill the new
        /// subgroup; keep the parent builder to add siblings.
        /// </summary>
        internal LogicalFeatureGroupBuilder AddGroup(string groupName, string description)
        {
            LogicalFeatureGroupBuilder grp = new LogicalFeatureGroupBuilder(groupName, description);
            this._featureGroup.AddChild(grp.FeatureGroup);
            return grp;
        }

        internal LogicalFeatureGroupBuilder AddFeature(LogicalFeature feature)
        {
            return SetupExistingFeature(feature);
        }

        internal LogicalFeatureGroupBuilder AddFeature(string featureName, string description, string role, params FeatureIdentity[] features)
        {
            // Each identity becomes a Feature with Definitions.DefaultVersion and
            // applicationIdentity false; with no identities the logical feature gets an empty
            // list.
            return SetupExistingFeature(new LogicalFeature(featureName, description, role, features.Select(id => AddStatic(id)).ToList()));
        }

        internal LogicalFeatureGroupBuilder AddFeature(string featureName, string description, string role, FeatureProperties properties, params FeatureIdentity[] features)
        {
            // Properties are set on the LogicalFeature itself, not on the wrapped Feature objects.
            return SetupExistingFeature(new LogicalFeature(featureName, description, role, features.Select(id => AddStaticWithProperties(id)).ToList()) { Properties = properties });
        }

        /// <summary>
        /// No duplicate check, so adding the same feature twice lists it twice.
        /// </summary>
        private LogicalFeatureGroupBuilder SetupExistingFeature(LogicalFeature feature)
        {
            this._features.Add(feature);
            return this;
        }

        private static Feature AddStatic(FeatureIdentity id)
        {
            return new Feature(id, Definitions.DefaultVersion, false);
        }
        private static Feature AddStaticWithProperties(FeatureIdentity id)
        {
            return new Feature(id, Definitions.DefaultVersion, false);
        }
    }
}
