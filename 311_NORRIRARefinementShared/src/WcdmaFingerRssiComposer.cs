/*
 * Collects the received signal strength of every finger in an internal finger report as (finger
 * key, RSSI) pairs and passes them to Create. When there are none, or when the equipment
 * disconnects, it emits an out-of-context result instead. OnActivate sends each input kind to its
 * handler.
 */
using System;
using System.Collections.Generic;
using NORRIRA.Business;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.Refinement.Shared
{
    [ComposerProducerIdentity(ProducerIdentity.ScBasedSum)]
    [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
    [ComposerDependency(InformationElementIdentity.InternalWcdmaFinger)]
    public sealed class WcdmaFingerRssiComposer : NORRIRA.InformationElement.WcdmaFingerRssiComposer
    {
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<InternalWcdmaFinger>(
                    ie => ie.IsInformationElement(InformationElementIdentity.InternalWcdmaFinger),
                    OnInternalWcdmaFinger),

                ComposerTaskBuilder.Receive<EquipmentDisconnect>(
                    ie => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect),
                    OnEquipmentDisconnect));
        }

        protected override Domain.Refinement.IComposer OnCreateDefault()
        {
            return new WcdmaFingerRssiComposer();
        }

        private void OnInternalWcdmaFinger(InternalWcdmaFinger ie)
        {
            // This is a list rather than a map, so repeated keys are kept and the report's
            // enumeration order is preserved.
            var measurements = new List<Tuple<int, ReceivedSignalStrength>>();

            // For a null or out-of-context report the list stays empty, and the out-of-context
            // path below is taken.
            if (Domain.Refinement.InformationElement.IsNotNullAndInContext(ie))
            {
                foreach (var finger in ie.Value)
                {
                    measurements.Add(new Tuple<int, ReceivedSignalStrength>(finger.Key, finger.Value.Rssi));
                }
            }

            if (measurements.Count == 0)
            {
                CreateOutOfContext(ie.UtcTime);
            }
            else
            {
                // The scrambling code composers call CreateIfChanged, but this one calls Create
                // for every non-empty report.
                Create(ie.UtcTime, measurements);
            }
        }

        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            CreateOutOfContext(ie.UtcTime);
        }
    }
}
