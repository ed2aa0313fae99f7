/*
 * Keeps running totals of transport blocks per block size. It pairs the latest in-context size
 * list with the latest in-context current-count list, adds each count to the total for its size,
 * and emits the totals in the order of the size list. The two handlers only store their element
 * and call TryCreateInformationElement. That method acts once both are held with equal lengths,
 * then clears both, so each later pair needs fresh elements. A disconnect only marks the output
 * out of context.
 */
using System.Collections.Generic;

using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Composer;
using InfoElement = NORRIRA.InformationElement;
using ProducerIdentity = NORRIRA.IdentityRepository.ProducerIdentity;
using InformationElementIdentity = NORRIRA.IdentityRepository.InformationElementIdentity;

namespace NORRIRA.Refinement.Shared
{
    [ComposerDependency((NORRIRA.IdentityRepository.InformationElementIdentity)InformationElementIdentity.EquipmentDisconnect)]
    [ComposerDependency((NORRIRA.IdentityRepository.InformationElementIdentity)NORRIRA.IdentityRepository.InformationElementIdentity.HsTransportBlockCountCurrent)]
    [ComposerDependency((NORRIRA.IdentityRepository.InformationElementIdentity)NORRIRA.IdentityRepository.InformationElementIdentity.HsTransportBlockSize)]
    [ComposerDependency((NORRIRA.IdentityRepository.InformationElementIdentity)NORRIRA.IdentityRepository.InformationElementIdentity.HsTransportBlockCountAccumulated)]
    [ComposerProducerIdentity((NORRIRA.IdentityRepository.ProducerIdentity)ProducerIdentity.Refinement)]
    public sealed class HsTransportBlockCountAccumulatedComposer : InfoElement.HsTransportBlockCountAccumulatedComposer
    {
        /// <summary>
        /// Maps block size to its summed count. Totals last for the whole life of the composer, and
        /// nothing in this class clears them, not even OnEquipmentDisconnect.
        /// </summary>
        private readonly Dictionary<int, int> transportBlockSizeCounts;

        /// <summary>
        /// These are the pending halves of a pair. Each stays null until an in-context element
        /// arrives, and both go back to null after a pair is consumed. A newer element of the same
        /// kind replaces an unconsumed one.
        /// </summary>
        private NORRIRA.InformationElement.HsTransportBlockSize currentIeHsTransportBlockSize;
        private NORRIRA.InformationElement.HsTransportBlockCountCurrent currentIeHsTransportBlockCountCurr;

        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<EquipmentDisconnect>(ie => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect), OnEquipmentDisconnect),
                ComposerTaskBuilder.Receive<InfoElement.HsTransportBlockCountCurrent>(ie => ie.IsInformationElement(NORRIRA.IdentityRepository.InformationElementIdentity.HsTransportBlockCountCurrent), OnHsTransportBlockCountCurrent),
                ComposerTaskBuilder.Receive<InfoElement.HsTransportBlockSize>(ie => ie.IsInformationElement(NORRIRA.IdentityRepository.InformationElementIdentity.HsTransportBlockSize), OnHsTransportBlockSize));
        }

        protected override IComposer OnCreateDefault()
        {
            return new HsTransportBlockCountAccumulatedComposer();
        }

        public HsTransportBlockCountAccumulatedComposer()
        {
            transportBlockSizeCounts = new Dictionary<int, int>();
        }

        private void OnHsTransportBlockCountCurrent(InfoElement.HsTransportBlockCountCurrent ie)
        {
            // An out-of-context count is ignored. Any count already stored stays pending.
            if (ie.InContext)
            {
                currentIeHsTransportBlockCountCurr = ie;
                TryCreateInformationElement();
            }
        }

        private void OnHsTransportBlockSize(NORRIRA.InformationElement.HsTransportBlockSize ie)
        {
            if (ie.InContext)
            {
                currentIeHsTransportBlockSize = ie;
                TryCreateInformationElement();
            }
        }

        private void TryCreateInformationElement()
        {
            // A pair is used only when the two lists have the same length, because counts are read
            // by position in the size list. If the lengths differ, nothing is emitted and both
            // stay stored until one is replaced.
            if(( currentIeHsTransportBlockSize != null) &&
                (currentIeHsTransportBlockCountCurr != null ) &&
                (currentIeHsTransportBlockCountCurr.Value.Count == currentIeHsTransportBlockSize.Value.Count))
            {
                int index = 0;
                var blockCounts = currentIeHsTransportBlockCountCurr.Value;

                int transportBlockSizeKey;
                List<int> hsTransportBlockSizeAccumulated = new List<int>();

                // Here is a worked case. Sizes [100, 200] with counts [3, 5] give totals {100:3,
                // 200:5} and emit [3, 5]. A later pair with sizes [200, 100] and counts [1, 4]
                // gives {100:7, 200:6} and emits [6, 7].
                foreach (var size in currentIeHsTransportBlockSize.Value)
                {
                    transportBlockSizeKey = size;
                    // If the dictionary already contains an entry for the transportblocksize, then do a summation
                    if (!transportBlockSizeCounts.ContainsKey(transportBlockSizeKey))
                    {
                        // If not, then simply add the entry as is
                        transportBlockSizeCounts.Add(transportBlockSizeKey, blockCounts[index]);
                    }
                    else
                    {
                        transportBlockSizeCounts[transportBlockSizeKey] += blockCounts[index];
                    }

                    // The running total after this addition is appended. If a size appears twice
                    // in one list, its second position shows the larger total.
                    hsTransportBlockSizeAccumulated.Add(transportBlockSizeCounts[transportBlockSizeKey]);

                    index++;
                }
                
                // The timestamp comes from the count element, not from the size element.
                CreateIfChanged(currentIeHsTransportBlockCountCurr.UtcTime, hsTransportBlockSizeAccumulated);
                // Clearing both means that one new element alone cannot reuse the other half of an
                // old pair.
                currentIeHsTransportBlockSize = null;
                currentIeHsTransportBlockCountCurr = null;
            }

        }

        /// <summary>
        /// This uses the disconnect's UtcTime. The dictionary of totals is left as it is.
        /// </summary>
        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            CreateOutOfContext(ie.UtcTime);
        }

    }
}
