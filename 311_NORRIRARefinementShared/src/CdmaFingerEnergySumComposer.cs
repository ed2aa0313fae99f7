/*
 * Derives a total CDMA finger energy in dB from the latest per-finger energy and finger status
 * elements. Status elements are only stored, and each incoming energy element triggers a
 * recomputation that pairs the two lists index by index. A valid radio technology other than
 * Cdma1x, Hdr and PagingOnly, or an equipment disconnect, emits an out-of-context result instead
 * of a value.
 */
using System;

using NORRIRA.DataModel;
using NORRIRA.InformationElement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;

using RadioTechnology = NORRIRA.InformationElement.RadioTechnology;

namespace NORRIRA.Refinement.Shared
{
    [ComposerDependency(InformationElementIdentity.RadioTechnology)]
    [ComposerDependency(InformationElementIdentity.CdmaFingerEnergy)]
    [ComposerDependency(InformationElementIdentity.CdmaFingerStatus)]
    [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
    [ComposerProducerIdentity(ProducerIdentity.RefinementPostProcessing)]
    public sealed class CdmaFingerEnergySumComposer : global::NORRIRA.InformationElement.CdmaFingerEnergySumComposer
    {
        #region "Protected Methods"

        /// <summary>
        /// The four element kinds can arrive in any order, and each goes to its own handler. An
        /// energy element is therefore combined with whichever status was stored last, even if that
        /// status is older.
        /// </summary>
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<CdmaFingerEnergy>(ie => ie.IsInformationElement(InformationElementIdentity.CdmaFingerEnergy),
                                                              OnCdmaFingerEnergy),
                ComposerTaskBuilder.Receive<CdmaFingerStatus>(ie => ie.IsInformationElement(InformationElementIdentity.CdmaFingerStatus),
                                                              OnCdmaFingerStatus),
                ComposerTaskBuilder.Receive<RadioTechnology>(ie => ie.IsInformationElement(InformationElementIdentity.RadioTechnology),
                                                             OnRadioTechnology),
                ComposerTaskBuilder.Receive<EquipmentDisconnect>(ie => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect),
                                                                 OnEquipmentDisconnect));
        }

        protected override global::NORRIRA.Domain.Refinement.IComposer OnCreateDefault()
        {
            // The fresh instance has none of the latest elements recorded yet.
            return new CdmaFingerEnergySumComposer();
        }

        #endregion

        #region "Private Properties Declaration"

        private CdmaFingerEnergy LatestCdmaFingerEnergy
        {
            get 
            { 
                return latestCdmaFingerEnergy; 
            }
            set
            { 
                latestCdmaFingerEnergy = value; 
            }
        }

        private CdmaFingerStatus LatestCdmaFingerStatus
        {
            get 
            { 
                return latestCdmaFingerStatus; 
            }
            set
            { 
                latestCdmaFingerStatus = value; 
            }
        }

        public RadioTechnology LatestRadioTechnology
        {
            get
            {
                return latestRadioTechnology;
            }
            private set
            {
                latestRadioTechnology = value;
            }
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// A status of zero counts as unlocked; otherwise only bit 0x2 decides. For example, status
        /// 3 is locked and status 1 is not.
        /// </summary>
        private static bool IsFingerLocked(int fingerStatus)
        {
            if (fingerStatus == 0) 
            {
                return false;
            }
            
            return ((fingerStatus & 0x2) != 0);
        }

        private void UpdateEnergySum(UtcTime utcTime)
        {
            // A value is computed only when both the latest energy and the latest status are in
            // context; otherwise the result is out of context.
            if (    !IsNotNullAndInContext(LatestCdmaFingerEnergy) 
                 || !IsNotNullAndInContext(LatestCdmaFingerStatus))
            {
                this.CreateOutOfContext(utcTime);
            }
            else
            {
                // Energies are summed in linear form: each locked finger's dB value becomes
                // 10^(dB/10), and the total is converted back with 10*log10. For example, two
                // locked fingers at -10 dB give 0.1 + 0.1 = 0.2, which is emitted as about -6.99
                // dB.
                double energySum = 0;

                // The loop stops at the shorter of the two lists, so a finger with an energy entry
                // but no status entry, or the reverse, is ignored.
                for (int fingerIndex = 0; 
                     fingerIndex < LatestCdmaFingerEnergy.Value.Count && fingerIndex < LatestCdmaFingerStatus.Value.Count; 
                     fingerIndex++)
                {
                    if (IsFingerLocked(LatestCdmaFingerStatus.Value[fingerIndex]))
                    {
                        energySum += Math.Pow(10, LatestCdmaFingerEnergy.Value[fingerIndex]/10);
                    }
                }

                // When no finger is locked or either list is empty, the sum stays zero and nothing
                // is emitted, not even an out-of-context result. This also keeps Log10 from
                // receiving zero.
                if (energySum != 0)
                {
                    this.Create(utcTime, 10 * Math.Log10(energySum));
                }
            }
        }

        private void OnCdmaFingerEnergy(CdmaFingerEnergy ie)
        {
            // The element is stored before the recomputation so that UpdateEnergySum sees it; only
            // energy arrivals start a new sum.
            LatestCdmaFingerEnergy = ie;
            UpdateEnergySum(ie.UtcTime);
        }

        private void OnCdmaFingerStatus(CdmaFingerStatus ie)
        {
            // The status is stored without recomputing, so it takes effect at the next energy
            // element.
            LatestCdmaFingerStatus = ie;
        }

        private void OnRadioTechnology(RadioTechnology ie)
        {
            // A null or invalid element skips this test. Any valid technology outside the three
            // listed values yields out of context, and the element is stored either way.
            if (     global::NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndIsValid(ie)
                && (ie.Value != global::NORRIRA.IdentityRepository.RadioTechnology.Cdma1x) 
                && (ie.Value != global::NORRIRA.IdentityRepository.RadioTechnology.Hdr)
                && (ie.Value != global::NORRIRA.IdentityRepository.RadioTechnology.PagingOnly))
            {
                this.CreateOutOfContext(ie.UtcTime);
            }

            LatestRadioTechnology = ie;
        } 

        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            // The stored energy and status are kept, so the next energy element can emit a sum
            // again if both are still in context.
            this.CreateOutOfContext(ie.UtcTime);
        }

        private CdmaFingerEnergy latestCdmaFingerEnergy;
        private CdmaFingerStatus latestCdmaFingerStatus;
        private RadioTechnology latestRadioTechnology;

        #endregion
    }
}
