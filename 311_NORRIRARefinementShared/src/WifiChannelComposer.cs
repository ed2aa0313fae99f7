/*
 * Builds a WiFi channel list with one entry per BSSID, by looking up each BSSID of the latest
 * in-context WifiBssid in a dictionary the caller supplies. SharedComposerTask receives the
 * disconnect and BSSID inputs. OnWifiBssid only records the BSSID state, and composing happens
 * only when a subclass calls CreateIfChangedFromDictionary, so a BSSID must have been seen before
 * anything is composed.
 */
using System.Collections.Generic;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.Internal;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.Refinement.Shared
{
    /// <summary>
    /// Shared version of WifiChannelComposer
    /// </summary>
    [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
    [ComposerDependency(InformationElementIdentity.WifiBssid)]
    public abstract class WifiChannelComposer : NORRIRA.InformationElement.WifiChannelComposer
    {
        /// <summary>
        /// Replaced only by an in-context WifiBssid, so an out-of-context one leaves the previous
        /// BSSID list in place.
        /// </summary>
        private WifiBssid latestWifiBssid; 

        protected IComposerTask SharedComposerTask
        {
            get 
            {
                IComposerTask[] composerTasks = new IComposerTask[2];
                composerTasks[0] = ComposerTaskBuilder.Receive<EquipmentDisconnect>(ie => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect), OnEquipmentDisconnect);
                composerTasks[1] = ComposerTaskBuilder.Receive<WifiBssid>(ie => ie.IsInformationElement(InformationElementIdentity.WifiBssid), OnWifiBssid);

                return ComposerTaskBuilder.Choice(composerTasks);
            }
        }

        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            CreateOutOfContext(ie.UtcTime);
        }
        
        private void OnWifiBssid(WifiBssid ie)
        {
            if (Domain.Refinement.InformationElement.IsNotNullAndInContext(ie))
            {
                latestWifiBssid = ie;
            }
        }

        protected void CreateIfChangedFromDictionary(UtcTime utcTime, IDictionary<string, int> dictionary)
        {
            // Until an in-context BSSID has arrived, this call composes nothing.
            if (Domain.Refinement.InformationElement.IsNotNullAndInContext(this.latestWifiBssid))
            {
                // Nullable entries let an unknown BSSID hold its position without a channel
                // number.
                List<int?> channels = new List<int?>();

               foreach(string bssid in latestWifiBssid.Value)
               {
                    int channelInDictionaty;

                    // A BSSID missing from the dictionary adds null, so positions match the BSSID
                    // list. For example, BSSIDs [a, b] with only b mapped to 6 give [null, 6].
                    if (dictionary.TryGetValue(bssid, out channelInDictionaty))
                    {
                        channels.Add(channelInDictionaty);
                    }
                    else
                    {
                        channels.Add(null);
                    }
               }

                // The count is zero only when the latest BSSID list is empty, and that case goes
                // out of context.
                if (channels.Count > 0)
                {
                    base.InternalCreateIfChanged(utcTime, channels.AsReadOnly());
                    return;
                }

                // There where no channels, and therefore we create out of context
                CreateOutOfContext(utcTime);
            }
        }
    }
}
