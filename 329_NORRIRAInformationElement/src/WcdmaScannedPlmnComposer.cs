/*
 * Publishes three parallel dictionaries of scanned WCDMA cell data: mobile country codes, mobile
 * network codes and RRC cell identities, each keyed by an integer. Each CreateIfChanged overload
 * sends a new element only when nothing in-context was sent before or the new dictionary differs
 * by DictionaryComparer. This suppresses identical repeats from consecutive scans. The
 * out-of-context methods send a transition only if the matching last element was in context, and
 * CreateOutOfContext applies all three. Every send is preceded by a debug message.
 */
using System.Collections.Generic;

using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.InformationElement
{
    [ComposesInformationElement(InformationElementIdentity.WcdmaScannedMobileCountryCode)]
    [ComposesInformationElement(InformationElementIdentity.WcdmaScannedMobileNetworkCode)]
    [ComposesInformationElement(InformationElementIdentity.WcdmaScannedRrcCellIdentity)]
    public abstract class WcdmaScannedPlmnComposer : Composer
    {
        protected void CreateIfChanged(UtcTime utcTime, IReadOnlyDictionary<int, MobileCountryCode> mobileCountryCodes)
        {
            // Sends when the last element is null or out of context, or when contents differ; for
            // example, {1: 240} followed by an equal {1: 240} sends nothing, while {1: 240, 2:
            // 244} sends a new element.
            if (!Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestWcdmaScannedMobileCountryCode) || !DictionaryComparer.ReadOnlyDictionaryEqual(LatestWcdmaScannedMobileCountryCode.Value, mobileCountryCodes))
            {
                // The resource text is formatted with the entry count in the invariant culture, so
                // the message reports how many cells were published.
                CreateDebugInformation(utcTime, string.Format(System.Globalization.CultureInfo.InvariantCulture, Properties.Resources.WcdmaScannedMobileCountryCode, mobileCountryCodes.Count));
                LatestWcdmaScannedMobileCountryCode = new WcdmaScannedMobileCountryCode(utcTime, ProviderInstanceIdentity, mobileCountryCodes);
                Send(LatestWcdmaScannedMobileCountryCode);
            }
        }

        protected void CreateIfChanged(UtcTime utcTime, IReadOnlyDictionary<int, MobileNetworkCode> mobileNetworkCodes)
        {
            // Same rule as the country codes, applied to network codes independently, so one
            // dictionary changing does not resend the others.
            if (!Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestWcdmaScannedMobileNetworkCode) || !DictionaryComparer.ReadOnlyDictionaryEqual(LatestWcdmaScannedMobileNetworkCode.Value, mobileNetworkCodes))
            {
                CreateDebugInformation(utcTime, string.Format(System.Globalization.CultureInfo.InvariantCulture, Properties.Resources.WcdmaScannedMobileNetworkCode, mobileNetworkCodes.Count));
                LatestWcdmaScannedMobileNetworkCode = new WcdmaScannedMobileNetworkCode(utcTime, ProviderInstanceIdentity, mobileNetworkCodes);
                Send(LatestWcdmaScannedMobileNetworkCode);
            }
        }

        protected void CreateIfChanged(UtcTime utcTime, IReadOnlyDictionary<int, RrcCellIdentity> rrcCellIdentities)
        {
            // The same change test, applied to RRC cell identities.
            if (!Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestWcdmaScannedRrcCellIdentity) || !DictionaryComparer.ReadOnlyDictionaryEqual(LatestWcdmaScannedRrcCellIdentity.Value, rrcCellIdentities))
            {
                CreateDebugInformation(utcTime, string.Format(System.Globalization.CultureInfo.InvariantCulture, Properties.Resources.WcdmaScannedRrcCellIdentity, rrcCellIdentities.Count));
                LatestWcdmaScannedRrcCellIdentity = new WcdmaScannedRrcCellIdentity(utcTime, ProviderInstanceIdentity, rrcCellIdentities);
                Send(LatestWcdmaScannedRrcCellIdentity);
            }
        }

        protected void CreateMobileCountryCodeOutOfContext(UtcTime utcTime)
        {
            // Only an in-context element triggers the transition, so repeated calls after the
            // first send nothing.
            if (Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestWcdmaScannedMobileCountryCode))
            {
                CreateDebugInformation(utcTime, Properties.Resources.WcdmaScannedMobileCountryCodeOutOfContext);
                LatestWcdmaScannedMobileCountryCode = new WcdmaScannedMobileCountryCode(utcTime, ProviderInstanceIdentity);
                Send(LatestWcdmaScannedMobileCountryCode);
            }
        }

        protected void CreateMobileNetworkCodeOutOfContext(UtcTime utcTime)
        {
            if (Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestWcdmaScannedMobileNetworkCode))
            {
                CreateDebugInformation(utcTime, Properties.Resources.WcdmaScannedMobileNetworkCodeOutOfContext);
                LatestWcdmaScannedMobileNetworkCode = new WcdmaScannedMobileNetworkCode(utcTime, ProviderInstanceIdentity);
                Send(LatestWcdmaScannedMobileNetworkCode);
            }
        }

        protected void CreateRrcCellIdentityOutOfContext(UtcTime utcTime)
        {
            if (Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestWcdmaScannedRrcCellIdentity))
            {
                CreateDebugInformation(utcTime, Properties.Resources.WcdmaScannedRrcCellIdentityOutOfContext);
                LatestWcdmaScannedRrcCellIdentity = new WcdmaScannedRrcCellIdentity(utcTime, ProviderInstanceIdentity);
                Send(LatestWcdmaScannedRrcCellIdentity);
            }
        }

        /// <summary>
        /// Each element is handled on its own, so only those currently in context produce a message
        /// and a send.
        /// </summary>
        protected void CreateOutOfContext(UtcTime utcTime)
        {
            CreateMobileCountryCodeOutOfContext(utcTime);
            CreateMobileNetworkCodeOutOfContext(utcTime);
            CreateRrcCellIdentityOutOfContext(utcTime);
        }

        protected WcdmaScannedMobileCountryCode LatestWcdmaScannedMobileCountryCode { get; private set; }

        protected WcdmaScannedMobileNetworkCode LatestWcdmaScannedMobileNetworkCode { get; private set; }

        protected WcdmaScannedRrcCellIdentity LatestWcdmaScannedRrcCellIdentity { get; private set; }

        /// <summary>
        /// Wraps the message in a DebugInformation tagged with the WTM key.
        /// </summary>
        protected void CreateDebugInformation(UtcTime utcTime, string debugMsg)
        {
            Business.DebugInformation debugInformation = new Business.DebugInformation(DebugInformationKey.WTM, debugMsg);
        }
    }
}
