/*
 * Turns each scan's GSM cell global identities into four list-valued elements: country codes,
 * network codes, location area codes and cell identities. Each one is sent only when it differs
 * from the last one sent. The four latest elements are the shared state: CreateIfChanged compares
 * against them and replaces them, and CreateOutOfContext replaces those still in context with
 * elements built from just the time and provider identity. Derived composers read the four through
 * the protected properties. Each element is stored before it is sent, so the next call compares
 * against it.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.InformationElement
{
    /// <summary>
    /// The attributes list the four element identities this composer produces, matching the four
    /// kinds of element sent below.
    /// </summary>
    [ComposesInformationElement(NorriraElementIdentity.GsmScannedMobileCountryCode),
      ComposesInformationElement(NorriraElementIdentity.GsmScannedMobileNetworkCode),
      ComposesInformationElement(NorriraElementIdentity.GsmScannedLocationAreaCode),
      ComposesInformationElement(NorriraElementIdentity.GsmScannedCellIdentity)]
    public abstract class GsmScannedPlmnComposer : Composer
    {
        #region Created Data
        /// <summary>
        /// Holds the latest element of each kind that was sent; each is null until its first send
        /// and is written only through the private property setters.
        /// </summary>
        private GsmScannedMobileCountryCode m_latestGsmScannedMobileCountryCode;
        private GsmScannedMobileNetworkCode m_latestGsmScannedMobileNetworkCode;
        private GsmScannedLocationAreaCode m_latestGsmScannedLocationAreaCode;
        private GsmScannedCellIdentity m_latestGsmScannedCellIdentity;
        #endregion

        #region Composition Methods

        /// <summary>
        /// The value is enumerated once into four parallel lists, so index i in every list comes
        /// from the i-th cell. Each list is then checked on its own, so when only the cell
        /// identities differ, only GsmScannedCellIdentity is sent.
        /// </summary>
        protected void CreateIfChanged(UtcTime utcTime, IEnumerable<GsmCellGlobalIdentity> value)
        {
            var listOfMobileCountryCodes = new List<MobileCountryCode>();
            var listOfMobileNetworkCodes = new List<MobileNetworkCode>();
            var listOfLocationAreaCodes = new List<LocationAreaCode>();
            var listOfCellIdentities = new List<GsmCellIdentity>();
            // A null value throws when enumerated; an empty one gives four empty lists, which are
            // compared like any others.
            foreach (var element in value)
            {
                listOfMobileCountryCodes.Add(element.MobileCountryCode);
                listOfMobileNetworkCodes.Add(element.MobileNetworkCode);
                listOfLocationAreaCodes.Add(element.LocationAreaCode);
                listOfCellIdentities.Add(element.CellIdentity);
            }
            // A new element is made when there is no latest one, when the latest is not in
            // context, or when ListComparer returns a nonzero result against the new list.
            if (LatestGsmScannedMobileCountryCode.IsNotNullAndInContext() == false || 
                ListComparer.CompareEnumerables(LatestGsmScannedMobileCountryCode.Value, listOfMobileCountryCodes) != 0)
            {
                // The count covers only valid codes: three cells with one invalid country code
                // report 2, though the list holds 3.
                CreateDebugInformation(
                    utcTime,
                    string.Format(
                        CultureInfo.InvariantCulture,
                        "GsmScannedMobileCountryCodes not found. Actual number of codes: {0}.",
                        listOfMobileCountryCodes.Count(i => i.IsValid)));
                // The latest element is replaced before Send, so the next call compares against
                // this list.
                LatestGsmScannedMobileCountryCode = new GsmScannedMobileCountryCode(utcTime, ProviderInstanceIdentity,
                                                                                    listOfMobileCountryCodes);
                Send(LatestGsmScannedMobileCountryCode);
            }
            if (LatestGsmScannedMobileNetworkCode.IsNotNullAndInContext() == false || 
                ListComparer.CompareEnumerables(LatestGsmScannedMobileNetworkCode.Value, listOfMobileNetworkCodes) != 0)
            {
                CreateDebugInformation(
                    utcTime,
                    string.Format(
                        CultureInfo.InvariantCulture,
                        "GsmScannedMobileNetworkCodes not found. Actual number of codes: {0}.",
                        listOfMobileNetworkCodes.Count(i => i.IsValid)));
                LatestGsmScannedMobileNetworkCode = new GsmScannedMobileNetworkCode(utcTime, ProviderInstanceIdentity, 
                                                                                    listOfMobileNetworkCodes);
                Send(LatestGsmScannedMobileNetworkCode);
            }
            // Location area codes use the same independent test, so a scan with a new area but
            // unchanged country and network codes sends no country or network code element.
            if (LatestGsmScannedLocationAreaCode.IsNotNullAndInContext() == false || 
                ListComparer.CompareEnumerables(LatestGsmScannedLocationAreaCode.Value, listOfLocationAreaCodes) != 0)
            {
                CreateDebugInformation(
                    utcTime,
                    string.Format(
                        CultureInfo.InvariantCulture,
                        "GsmScannedLocationAreaCodes not found. Actual number of codes: {0}.",
                        listOfLocationAreaCodes.Count(i => i.IsValid)));
                LatestGsmScannedLocationAreaCode = new GsmScannedLocationAreaCode(utcTime, ProviderInstanceIdentity,
                                                                                  listOfLocationAreaCodes);
                Send(LatestGsmScannedLocationAreaCode);
            }
            if (LatestGsmScannedCellIdentity.IsNotNullAndInContext() == false || 
                ListComparer.CompareEnumerables(LatestGsmScannedCellIdentity.Value, listOfCellIdentities) != 0)
            {
                // Cell identities use the same test; the message calls them codes but counts the
                // valid GsmCellIdentity entries.
                CreateDebugInformation(
                    utcTime,
                    string.Format(
                        CultureInfo.InvariantCulture,
                        "GsmScannedCellIdentities not found. Actual number of codes: {0}.",
                        listOfCellIdentities.Count(i => i.IsValid)));
                LatestGsmScannedCellIdentity = new GsmScannedCellIdentity(utcTime, ProviderInstanceIdentity,
                                                                        listOfCellIdentities);
                Send(LatestGsmScannedCellIdentity);
            }
        }
        
        /// <summary>
        /// Each latest element that exists and is in context is replaced by one built from only the
        /// time and provider identity, and that replacement is sent. Null elements and elements
        /// already out of context are left alone, and nothing is sent for them.
        /// </summary>
        protected void CreateOutOfContext(UtcTime utcTime)
        {
            if (LatestGsmScannedMobileCountryCode.IsNotNullAndInContext())
            {
                CreateDebugInformation(utcTime, "Create out of context info for GsmScannedMobileCountryCode.");
                LatestGsmScannedMobileCountryCode = new GsmScannedMobileCountryCode(utcTime, ProviderInstanceIdentity);
                Send(LatestGsmScannedMobileCountryCode);
            }
            if (LatestGsmScannedMobileNetworkCode.IsNotNullAndInContext())
            {
                CreateDebugInformation(utcTime, "Create out of context info for GsmScannedMobileNetworkCode.");
                LatestGsmScannedMobileNetworkCode = new GsmScannedMobileNetworkCode(utcTime, ProviderInstanceIdentity);
                Send(LatestGsmScannedMobileNetworkCode);
            }
            if (LatestGsmScannedLocationAreaCode.IsNotNullAndInContext())
            {
                CreateDebugInformation(utcTime, "Create out of context info for GsmScannedLocationAreaCode.");
                LatestGsmScannedLocationAreaCode = new GsmScannedLocationAreaCode(utcTime, ProviderInstanceIdentity);
                Send(LatestGsmScannedLocationAreaCode);
            }
            if (LatestGsmScannedCellIdentity.IsNotNullAndInContext())
            {
                CreateDebugInformation(utcTime, "Create out of context info for GsmScannedCellIdentity.");
                LatestGsmScannedCellIdentity = new GsmScannedCellIdentity(utcTime, ProviderInstanceIdentity);
                Send(LatestGsmScannedCellIdentity);
            }
        }
        #endregion

        #region properties

        /// <summary>
        /// The setter is private, so only CreateIfChanged and CreateOutOfContext replace the latest
        /// element; derived composers can only read it.
        /// </summary>
        protected GsmScannedMobileCountryCode LatestGsmScannedMobileCountryCode { get
        {
            return m_latestGsmScannedMobileCountryCode;
        }
            private set
        {
            m_latestGsmScannedMobileCountryCode = value;
        } }

        protected GsmScannedMobileNetworkCode LatestGsmScannedMobileNetworkCode { get
        {
            return m_latestGsmScannedMobileNetworkCode;
        }
            private set
        {
            m_latestGsmScannedMobileNetworkCode = value;
        } }

        protected GsmScannedLocationAreaCode LatestGsmScannedLocationAreaCode { get
        {
            return m_latestGsmScannedLocationAreaCode;
        }
            private set
        {
            m_latestGsmScannedLocationAreaCode = value;
        } }

        protected GsmScannedCellIdentity LatestGsmScannedCellIdentity { get
        {
            return m_latestGsmScannedCellIdentity;
        }
            private set
        {
            m_latestGsmScannedCellIdentity = value;
        } }
        #endregion
        #region filters
        protected void CreateDebugInformation(UtcTime utcTime, string debugMsg)
        {
            new Business.DebugInformation(DebugInformationKey.None, debugMsg);
        }
        #endregion

    }
}
