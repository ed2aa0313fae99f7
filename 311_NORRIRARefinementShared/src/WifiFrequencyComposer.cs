/*
 * Builds a WiFi frequency list with one entry per BSSID, by looking up each BSSID of the latest
 * in-context WifiBssid in a dictionary the caller supplies. SharedComposerTask receives the
 * disconnect and BSSID inputs. OnWifiBssid only records the BSSID state, and composing happens
 * only when a subclass calls CreateIfChangedFromDictionary, so a BSSID must have been seen before
 * anything is composed.
 */
using System.Collections.Generic;

using NORRIRA.Business;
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
    /// Shared version of WifiFrequencyComposer
    /// </summary>
    [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
    [ComposerDependency(InformationElementIdentity.WifiBssid)]
    public abstract class WifiFrequencyComposer : NORRIRA.InformationElement.WifiFrequencyComposer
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
                this.latestWifiBssid = ie;
            }
        }

        protected void CreateIfChangedFromDictionary(UtcTime utcTime, IDictionary<string, Frequency> dictionary)
        {
            // Until an in-context BSSID has arrived, this call composes nothing.
            if (Domain.Refinement.InformationElement.IsNotNullAndInContext(this.latestWifiBssid))
            {
               List<Frequency> frequencies = new List<Frequency>();

               foreach(string bssid in latestWifiBssid.Value)
               {
                    Frequency frequencyInDictionaty;

                    // A BSSID missing from the dictionary adds Frequency.InvalidValue, so
                    // positions match the BSSID list. For example, BSSIDs [a, b] with only a
                    // mapped give [frequency of a, InvalidValue].
                    frequencies.Add(dictionary.TryGetValue(bssid, out frequencyInDictionaty) ? frequencyInDictionaty : Frequency.InvalidValue);
               }

                // The count is zero only when the latest BSSID list is empty, and that case goes
                // out of context.
                if (frequencies.Count > 0)
                {
                    base.InternalCreateIfChanged(utcTime, frequencies.AsReadOnly());
                    return;
                }

                // There where no frequencies, and therefore we create out of context
                CreateOutOfContext(utcTime);
            }
        }
    }
}
