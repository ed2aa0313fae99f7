/*
 * Describes one licensed feature as a data contract and as IFeature. Instances come from three
 * places: CreateInternal, which maps a FlxDotNetClient feature and its node lock; Create, which
 * sets only name, version, count and expiry; and the copying constructor. AddOnName later parses
 * the vendor string to find the add-on the feature belongs to.
 */
namespace NORRIRA.Mediator.Common.Interprocess.DataContracts
{
    using System;
    using System.ComponentModel;
    using System.Diagnostics.Contracts;
    using System.Runtime.Serialization;

    using NORRIRA.Domain.License;

    [DataContract(Name = "Feature", Namespace = "http://schemas.ascom.com/NORRIRA/Mediator/Serialization")]
    public class Feature : IFeature
    {
        [DataMember(Name = "Name", IsRequired = true, Order = 0)]
        private string name;
        public string Name { get { return name; } internal set { name = value; } }

        [DataMember(Name = "Version", IsRequired = true, Order = 1)]
        private string version;
        public string Version => version;

        /// <summary>
        /// A null count is what CreateInternal stores for a feature whose count equals its
        /// infinite-count constant.
        /// </summary>
        [DataMember(Name = "Count", IsRequired = true, Order = 2)]
        private long? count;
        public long? Count => count;

        [DataMember(Name = "Expiry", IsRequired = true, Order = 3)]
        private DateTime? expiry;
        public DateTime? Expiry => expiry;

        [DataMember(Name = "VendorString", IsRequired = true, Order = 4)]
        private string vendorString;
        internal string VendorString => vendorString;

        /// <summary>
        /// This is the only member that is not required; when it is absent the field keeps its
        /// default of false.
        /// </summary>
        [DefaultValue(false)]
        [DataMember(Name = "NodeLocked", IsRequired = false, Order = 5)]
        private bool nodeLocked;
        internal bool NodeLocked => nodeLocked;

        // The group and display names that the mediator client lists an expiring feature under. This version's
        // contract carries neither, so they are empty and the client falls back to the feature's name.
        internal string GroupName => null;

        internal string DisplayName => null;

        /// <summary>
        /// Public and empty so the type can be built without arguments; every field stays null or
        /// false until it is set.
        /// </summary>
        public Feature()
        {
        }

        /// <summary>
        /// A copy of <paramref name="feature"/>, as the mediator client hands collected features on; a feature of
        /// this contract keeps its vendor string and node lock.
        /// </summary>
        internal Feature(IFeature feature)
        {
            if (feature == null)
            {
                throw new ArgumentNullException(nameof(feature));
            }

            name = feature.Name;
            version = feature.Version;
            count = feature.Count;
            expiry = feature.Expiry;

            // Other IFeature implementations expose no vendor string or node lock, so for them
            // those fields stay null and false.
            var contract = feature as Feature;
            if (contract != null)
            {
                vendorString = contract.vendorString;
                nodeLocked = contract.nodeLocked;
            }
        }

        internal string AddOnName
        {
            get
            {
                // Empty is the result whenever the vendor string cannot be parsed or names no
                // valid add-on.
                string addOnName = string.Empty;

                var parsedVendorString = AdditionalInformation.VendorString.Create(VendorString);

                if ((bool)(Status)parsedVendorString
                    && parsedVendorString.Value.AddOnName != null
                    && parsedVendorString.Value.AddOnName.IsValid)
                {
                    addOnName = parsedVendorString.Value.AddOnName.Value;
                }
                else
                {
                    // A failed lookup is logged with the feature's name and raw vendor string
                    // before the empty result is returned.
                    DiagnosticLog.Log("", Name, VendorString);
                }

                return addOnName;
            }
        }

        internal static IFeature CreateInternal(FlxDotNetClient.IFeature feature, bool nodeLocked)
        {
            var thisPtr = new Feature();

            thisPtr.name = feature.Name;

            thisPtr.version = feature.Version;

            // 0x7FFFFFFF is int.MaxValue; a count of 5 is kept as 5, while 2147483647 is stored as
            // null.
            const long InfiniteFeatureCount = 0x7FFFFFFF;

            if (feature.Count != InfiniteFeatureCount)
            {
                thisPtr.count = feature.Count;
            }
            else
            {
                thisPtr.count = null;
            }

            thisPtr.expiry = feature.Expiration;

            thisPtr.vendorString = feature.VendorString;

            thisPtr.nodeLocked = nodeLocked;

            return thisPtr;
        }

        /// <summary>
        /// Leaves the vendor string null and the node lock false; count and expiry default to null.
        /// </summary>
        internal static Feature Create(string featureName, string featureVersion, long? count = null,
            DateTime? expiry = null)
        {
            var thisPtr = new Feature();

            thisPtr.name = featureName;

            thisPtr.version = featureVersion;

            thisPtr.count = count;

            thisPtr.expiry = expiry;

            return thisPtr;
        }
    }
}
