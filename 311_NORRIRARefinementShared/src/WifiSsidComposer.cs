/*
 * Abstract Wi-Fi SSID composer that remembers the latest in-context WifiBssid and, on request,
 * maps its BSSIDs to SSIDs through a caller-supplied dictionary. EquipmentDisconnect takes the
 * SSID out of context, and CreateIfChangedFromDictionary depends on a WifiBssid having arrived
 * first.
 */
namespace NORRIRA.Refinement.Shared
{
    using System.Collections.Generic;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.InformationElement;
    using NORRIRA.Refinement.Composer;

    [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
    [ComposerDependency(InformationElementIdentity.WifiBssid)]
    public abstract class WifiSsidComposer : NORRIRA.InformationElement.WifiSsidComposer
    {
        protected IComposerTask SharedComposerTask
        {
            get
            {
                return ComposerTaskBuilder.Choice(new []
                {
                    ComposerTaskBuilder.Receive<EquipmentDisconnect>(ie => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect), OnEquipmentDisconnect),
                    ComposerTaskBuilder.Receive<WifiBssid>(ie => ie.IsInformationElement(InformationElementIdentity.WifiBssid), OnWifiBssid),
                });
            }
        }

        /// <summary>
        /// Last WifiBssid that was non-null and in context; it stays null until one arrives.
        /// </summary>
        private WifiBssid latestWifiBssid;

        protected void CreateIfChangedFromDictionary(UtcTime utcTime, IDictionary<string, string> dictionary)
        {
            // If no usable BSSID is stored yet, nothing is created at all, not even an
            // out-of-context value.
            if (InformationElement.IsNotNullAndInContext(latestWifiBssid))
            {
                var values = new List<string>();
                string s;
                foreach (var bssid in latestWifiBssid.Value)
                {
                    // A BSSID missing from the dictionary still adds an empty string, so values
                    // stays in BSSID order; for example, BSSIDs [a, b] with only a mapped to
                    // "net1" gives ["net1", ""].
                    values.Add(dictionary.TryGetValue(bssid, out s) ? s : string.Empty);
                }
                // The count is zero only when the stored BSSID list is empty; that case is sent
                // out of context instead.
                if (values.Count > 0)
                {
                    InternalCreateIfChanged(utcTime, values.AsReadOnly());
                }
                else
                {
                    CreateOutOfContext(utcTime);
                }
            }
        }

        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            CreateOutOfContext(ie.UtcTime);
        }

        private void OnWifiBssid(WifiBssid ie)
        {
            // Null or out-of-context elements are ignored, so the last good BSSID set is kept.
            if (InformationElement.IsNotNullAndInContext(ie))
            {
                latestWifiBssid = ie;
            }
        }
    }
}
