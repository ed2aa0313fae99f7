/*
 * Turns each EpsSpectrumScan into one flat list of received signal strength values, and records an
 * out-of-context value when a scan fails its check or the equipment disconnects. OnActivate
 * registers one receive task per input identity inside a choice. Each handler stamps its output
 * with the UtcTime of the incoming element. OnCreateDefault gives a fresh instance, since the
 * class keeps no fields.
 */
using System;
using System.Collections.Generic;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.Refinement.Shared.Scanning
{
    /// <summary>
    /// <see cref="ComposerDependencyAttribute"/> specifies the dependency on 
    /// <see cref="EpsSpectrumScan"/>
    /// <see cref="ComposerDependencyAttribute"/> specifies the dependency to
    /// <see cref="EquipmentDisconnect"/>
    /// </summary>
    [ComposerDependency(InformationElementIdentity.EpsSpectrumScan)]
    [ComposerProducerIdentity(ProducerIdentity.Composer)]
    [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
    public sealed class EpsSpectrumScanSignalStrengthComposer : global::NORRIRA.InformationElement.EpsSpectrumScanSignalStrengthComposer
    {
        #region ComposerTask
        protected override IComposerTask OnActivate()
        {
            IComposerTask[] choice = new IComposerTask[2];
            choice[0] = ComposerTaskBuilder.Receive<EpsSpectrumScan>
                (
                    ie => ie.IsInformationElement(InformationElementIdentity.EpsSpectrumScan),
                    OnEpsSpectrumScan
                );

            choice[1] = ComposerTaskBuilder.Receive<EquipmentDisconnect>
                (
                    ie => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect),
                    OnEquipmentDisconnect
                );

            return ComposerTaskBuilder.Choice(choice);
        }

        #endregion

        #region IComposer
        protected override IComposer OnCreateDefault()
        {
            return new EpsSpectrumScanSignalStrengthComposer();
        }
        #endregion

        #region EventHandler
        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            CreateOutOfContext(ie.UtcTime);
        }

        private void OnEpsSpectrumScan(EpsSpectrumScan ie)
        {
            // A scan that fails the null and in-context check produces an out-of-context output
            // instead of data, and the method stops there.
            if (global::NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(ie) == false)
            {
                CreateOutOfContext(ie.UtcTime);
                return;
            }

            // Data points from every entry of ie.Value are appended in order, so entries with 3
            // and 2 points give one list of 5. An empty Value gives an empty list, which is still
            // passed on.
            var data = new List<ReceivedSignalStrength>();
            
            foreach (var spectrumScanData in ie.Value)
            {
                data.AddRange(spectrumScanData.DataPoints);
            }

            CreateWithoutClone(ie.UtcTime, data);
        }
        #endregion
    }
}
