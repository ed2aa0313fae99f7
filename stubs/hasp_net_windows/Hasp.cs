// Stand-in for the Sentinel HASP licence dongle's .NET API (Aladdin.HASP): there is no dongle on this machine, so a login
// is refused (HASP_HASP_NOT_FOUND), the key stays logged out, and it carries no feature, no ticket and no institution.
using System;
using System.Collections.Generic;
using System.Linq;
using NORRIRA.Domain.License;

namespace Aladdin.HASP
{
    public enum HaspStatus
    {
        HASP_STATUS_OK = 0,
        HASP_HASP_NOT_FOUND = 7,
        HASP_UNIT_NOT_FOUND,
        HASP_MAX_USERS,
    }

    /// <summary>
    /// A feature of the key, by its number; the default is feature 0, which every key has.
    /// </summary>
    public class HaspFeature
    {
        public HaspFeature()
            : this(0)
        {
        }

        public HaspFeature(int id)
        {
            Id = id;
        }

        public int Id { get; private set; }
    }

    public class HaspException : Exception
    {
        public HaspException(HaspStatus status)
            : base(status.ToString())
        {
            Status = status;
        }

        public HaspStatus Status { get; private set; }
    }

    /// <summary>
    /// A feature stored on the key.
    /// </summary>
    public class HaspFeatureInfo : IFeature
    {
        public int Id { get; set; }

        public string Name { get; set; }

        public string Version { get; set; }

        public long? Count { get; set; }

        public DateTime? Expiry { get; set; }
    }

    /// <summary>
    /// The features stored on the key, by index.
    /// </summary>
    public class HaspFunctionList
    {
        private readonly IList<HaspFeatureInfo> features;

        internal HaspFunctionList(IList<HaspFeatureInfo> features)
        {
            this.features = features;
        }

        public HaspFeatureInfo FeatureByIndex(int index)
        {
            if (index < 0 || index >= features.Count)
            {
                throw new HaspException(HaspStatus.HASP_UNIT_NOT_FOUND);
            }
            return features[index];
        }
    }

    /// <summary>
    /// A session with the licence key of a module. No key is attached: every call reports that it is not found.
    /// </summary>
    public class Hasp
    {
        private readonly List<HaspFeatureInfo> features = new List<HaspFeatureInfo>();
        private bool loggedIn;

        public Hasp(ModuleEnumeration module, string moduleId)
        {
            HaspStatus = HaspStatus.HASP_HASP_NOT_FOUND;
            FunctionList = new HaspFunctionList(features);
        }

        /// <summary>
        /// The status of the last call.
        /// </summary>
        public HaspStatus HaspStatus { get; private set; }

        public string InstitutionName { get { return null; } }

        public string ContactDetails { get { return null; } }

        /// <summary>
        /// The time the licence ticket of the logged-in key has left; none without a key.
        /// </summary>
        public TimeSpan LicenseTicket { get { return TimeSpan.Zero; } }

        public TimeSpan ExpirationTime { get { return TimeSpan.Zero; } }

        public IEnumerable<HaspFeatureInfo> CurrentFeatures { get { return features.Where(feature => loggedIn); } }

        public IEnumerable<int> FeatureIds { get { return Enumerable.Range(0, loggedIn ? features.Count : 0); } }

        public HaspFunctionList FunctionList { get; private set; }

        /// <summary>
        /// Logs in to <paramref name="feature"/> of the key: refused, no key is attached.
        /// </summary>
        public HaspStatus Login(HaspFeature feature)
        {
            loggedIn = false;
            return Report(HaspStatus.HASP_HASP_NOT_FOUND);
        }

        public HaspStatus Logout()
        {
            loggedIn = false;
            return Report(HaspStatus.HASP_HASP_NOT_FOUND);
        }

        public HaspStatus SanityCheck()
        {
            return Report(HaspStatus.HASP_HASP_NOT_FOUND);
        }

        public HaspStatus Decrypt()
        {
            return Report(HaspStatus.HASP_HASP_NOT_FOUND);
        }

        public HaspStatus Reset()
        {
            return Report(HaspStatus.HASP_HASP_NOT_FOUND);
        }

        public HaspStatus CancelLogin(HaspStatus reason)
        {
            loggedIn = false;
            return Report(reason);
        }

        /// <summary>
        /// A filter that keeps the features of the logged-in key whose expiry has not passed.
        /// </summary>
        public Func<IFeature, bool> IsNotExpiredAndValidTime<TIdentity>()
        {
            return feature => loggedIn && (!feature.Expiry.HasValue || feature.Expiry.Value > DateTime.Now);
        }

        private HaspStatus Report(HaspStatus status)
        {
            HaspStatus = status;
            return status;
        }
    }
}
