/*
 * Builds the Wi-Fi RSSI value as a list aligned with the latest in-context BSSID element. Derived
 * composers call CreateFromDictionary with signal strengths keyed by MAC. The shared task tracks
 * BSSID updates, and it marks the value out of context when the equipment disconnects.
 */
using System.Collections.Generic;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Refinement.Shared
{
    [ComposerDependency(InformationElementIdentity.WifiBssid)]
    [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
    public abstract class WifiRssiComposer : 
        NORRIRA.InformationElement.WifiRssiComposer
    {
        /// <summary>
        /// Holds the last BSSID element that arrived in context; an out-of-context element does not
        /// replace it.
        /// </summary>
        private WifiBssid latestWifiBssid;

        protected IComposerTask SharedComposerTask
        {
            get
            {
                return ComposerTaskBuilder.Choice(
                    ComposerTaskBuilder.Receive<EquipmentDisconnect>(ie => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect), OnEquipmentDisconnect),
                    ComposerTaskBuilder.Receive<WifiBssid>(ie => ie.IsInformationElement(InformationElementIdentity.WifiBssid), OnWifiBssid)
                );
            }
        }

        protected void CreateFromDictionary(UtcTime utcTime, IDictionary<string, ReceivedSignalStrength> dictionary)
        {
            // Without a known in-context BSSID list, the call creates nothing and leaves the value
            // untouched.
            if (!latestWifiBssid.IsNotNullAndInContext())
            {
                return;
            }

            var list = new List<ReceivedSignalStrength>();
            foreach (var mac in latestWifiBssid.Value)
            {
                ReceivedSignalStrength value;
                // The list follows the BSSID order. Example: BSSIDs [A, B] with a dictionary
                // holding only A give [rssiA, InvalidValue].
                list.Add(dictionary.TryGetValue(mac, out value) ? value : ReceivedSignalStrength.InvalidValue);
            }

            // The list is empty only when the BSSID element holds no MACs; the value then goes out
            // of context.
            if (list.Count > 0)
            {
                InternalCreate(utcTime, list.AsReadOnly());
            }
            else
            {
                CreateOutOfContext(utcTime);
            }
        }

        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            CreateOutOfContext(ie.UtcTime);
        }

        private void OnWifiBssid(WifiBssid ie)
        {
            if (ie.IsNotNullAndInContext())
            {
                latestWifiBssid = ie;
            }
        }
    }
}
