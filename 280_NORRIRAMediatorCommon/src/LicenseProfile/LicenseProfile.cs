/*
 * Defines serializable license-profile data: a Feature pairs an identity with a version string and
 * an application-identity flag, and FeatureProperties holds counting settings. Both serialize
 * their private fields through data contracts, so the DataMember names and orders fix the wire
 * format.
 */
using System;
using System.Runtime.Serialization;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Mediator.Common.LicenseProfile
{
    [DataContract]
    public class Feature
    {
        private const string DefaultVersion = "1.0000";
    
        /// <summary>
        /// IsRequired makes DataContractSerializer reject input that lacks this element.
        /// </summary>
        [DataMember(Name = "Identity", IsRequired = true, Order = 0)]
        private FeatureIdentity _identity;
        [DataMember(Name = "Version", IsRequired = true, Order = 1)]
        private string _version;
        [DataMember(Name = "ApplicationIdentity", IsRequired =true, Order =2)]
        private bool _applicationIdentity;
    
        public Feature(FeatureIdentity featureIdentity, string version, bool applicationIdentity = false)
        {
            this.Identity = featureIdentity;

            // A null or empty version falls back to the default, so passing "" yields "1.0000".
            this._version = (!string.IsNullOrEmpty(version)) ? version : DefaultVersion;
            this._applicationIdentity = applicationIdentity;
        }

        public FeatureIdentity Identity { get { return this._identity; } private set { this._identity = value; } }

        public string Version
        {
            get { return _version; }
        }

        public bool ApplicationIdentity
        {
            get { return this._applicationIdentity; }
        }
    }

    [DataContract]
    public class FeatureProperties
    {
        [DataMember(Name = "IsCounted", IsRequired = false, Order = 0)]
        private bool _isCounted;
        /// <summary>
        /// DataContractSerializer skips constructors and field initializers, so if MaxCount or Step
        /// is absent from the input, the field stays 0 rather than Int32.MinValue or 1.
        /// </summary>
        [DataMember(Name = "MaxCount", IsRequired = false, Order = 1)]
        private int _maxCount = Int32.MinValue;
        [DataMember(Name = "Step", IsRequired = false, Order = 2)]
        private int _step = 1;

        public bool IsCounted { get { return this._isCounted; } internal set { this._isCounted = value; } }
        public int MaxCount { get { return this._maxCount; } internal set { this._maxCount = value; } }
        public int Step { get { return this._step; } internal set { this._step = value; } }

        internal FeatureProperties()
            : this(false, 1, Int32.MinValue)
        {
        }

        /// <summary>
        /// Argument order is step before maxCount, the reverse of the field and DataMember order.
        /// </summary>
        internal FeatureProperties(bool isCounted, int step, int maxCount)
        {
            this._isCounted = isCounted;
            this._step = step;
            this.MaxCount = maxCount;
        }
    }
}
