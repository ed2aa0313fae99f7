/*
 * Describes one licensed feature request: a feature name taken from a FeatureIdentity, a version
 * string, an optional count and no expiry. The shorter constructors chain into the full one, with
 * a count of 5 by default and the version of the assembly holding FeatureRequest. All values are
 * fixed at construction.
 */
using System;
using Microsoft.Practices.EnterpriseLibrary.Validation;

using NORRIRA.IdentityRepository;
using NORRIRA.Core;

namespace NORRIRA.Domain.License {
    /// <summary>
    /// Represents an application feature.
    /// </summary>
    [Serializable]
    internal class FeatureRequest : IFeature
    {
        #region METHOD
        readonly string name;
        readonly string version;
        readonly Nullable<long> count;
        #endregion

        #region CTOR
        /// <summary>
        /// The default allowed count of for a FeatureRequest will be 5, and have no expiry date.
        /// </summary>
        internal FeatureRequest(FeatureIdentity featureIdentity) 
            : this(featureIdentity, 5)
        { }

        internal FeatureRequest(FeatureIdentity featureIdentity, Nullable<long> count)
            : this(featureIdentity, typeof(FeatureRequest).Assembly.GetName().Version, count)
        { }

        /// <summary>
        /// Rejects FeatureIdentity.None and a null version before any field is set.
        /// </summary>
        internal FeatureRequest(FeatureIdentity featureIdentity, Version version, Nullable<long> count = null)
        {
            if (featureIdentity == FeatureIdentity.None)
                throw new ArgumentException("Unable to accept a license request for a none feature");

            if (version == null)
                throw new ArgumentNullException("version");

            this.name = FeatureIdentityExtensions.FeatureName(featureIdentity);
            this.version = version.ToString();
            this.count = count;
        }
        #endregion

        #region PROPS
        public string Name
        {
            get { return this.name; }
        }

        public string Version
        {
            get { return this.version; }
        }

        public Nullable<long> Count
        {
            get { return this.count; }
        }

        /// <summary>
        /// Requests never carry an expiry date.
        /// </summary>
        public Nullable<DateTime> Expiry
        {
            get { return null; }
        }
        #endregion
    }
}
