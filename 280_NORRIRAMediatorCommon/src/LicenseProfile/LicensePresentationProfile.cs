/*
 * Holds application license profiles for data-contract serialization. Add keeps names unique,
 * ignoring case, Clear empties the list, and Any reports whether it has entries.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace NORRIRA.Mediator.Common.LicenseProfile
{
    using System.Runtime.Serialization;

    [DataContract]
    public class LicensePresentationProfile
    {
        /// <summary>
        /// Required serialized member; the constructor starts it as an empty list.
        /// </summary>
        [DataMember(Name = "ApplicationLicenseProfiles", IsRequired = true, Order = 0)] private List<ApplicationLicenseProfile>
            m_ApplicationLicenseProfiles;

        public LicensePresentationProfile()
        {
            m_ApplicationLicenseProfiles = new List<ApplicationLicenseProfile>();
        }

        public bool Add(ApplicationLicenseProfile applicationLicenseProfile)
        {
            // Names are compared ordinally ignoring case, so a profile named "App" after "APP" is
            // rejected with false and the list stays unchanged.
            if (m_ApplicationLicenseProfiles.Any(alp => string.Compare(alp.Name, applicationLicenseProfile.Name, StringComparison.OrdinalIgnoreCase) == 0))
            {
                return false;
            }

            m_ApplicationLicenseProfiles.Add(applicationLicenseProfile);

            return true;
        }

        public void Clear()
        {
            m_ApplicationLicenseProfiles.Clear();
        }

        public List<ApplicationLicenseProfile> ApplicationLicenseProfiles
        {
            // Returns the list itself, so changes made through it show here and skip the name
            // check in Add.
            get { return m_ApplicationLicenseProfiles; }
        }

        public bool Any()
        {
            return m_ApplicationLicenseProfiles.Any();
        }
    }
}
