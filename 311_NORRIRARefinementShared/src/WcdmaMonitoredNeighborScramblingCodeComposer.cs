using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Utility;
using NORRIRA.Refinement.Utility.Wcdma;

namespace NORRIRA.Refinement.Shared
{
    /// <summary>
    /// Composer class that produces WCDMA monitored neighbor scrambling codes
    /// </summary>
    [ComposerDependency(NORRIRA.IdentityRepository.InformationElementIdentity.EquipmentDisconnect)]
    [ComposerDependency(NORRIRA.IdentityRepository.InformationElementIdentity.WcdmaNeighborUarfcnScramblingCode)]
    [ComposerProducerIdentity(ProducerIdentity.RefinementShared)]
    public sealed class WcdmaMonitoredNeighborScramblingCodeComposer : NORRIRA.InformationElement.WcdmaMonitoredNeighborScramblingCodeComposer
    {
        #region Composer infrastructure

        /// <summary>
        /// Creates the default composer instance to use when a message is sent on the
        /// message bus while no data node has registered to handle the message. The created
        /// instance should not support receiving the message that triggered the creation,
        /// because that may cause a loop.
        /// </summary>
        /// <returns>The default composer instance</returns>
        protected override IComposer OnCreateDefault()
        {
            return new WcdmaMonitoredNeighborScramblingCodeComposer();
        }

        /// <summary>
        /// Configures the <see cref="IComposerTask"/>
        /// </summary>
        /// <returns>The composer task</returns>
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<EquipmentDisconnect>(
                    ie => ie.IsInformationElement(NORRIRA.IdentityRepository.InformationElementIdentity.EquipmentDisconnect),
                    OnEquipmentDisconnect),
                ComposerTaskBuilder.Receive<WcdmaNeighborUarfcnScramblingCode>(
                    ie => ie.IsInformationElement(NORRIRA.IdentityRepository.InformationElementIdentity.WcdmaNeighborUarfcnScramblingCode),
                    OnWcdmaNeighborUarfcnScramblingCode));
        }

        #endregion

        #region Input handling

        /// <summary>
        /// Hnadles the <see cref="EquipmentDisconnect"/> information element
        /// </summary>
        /// <param name="ie">The information element</param>
        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            // A disconnect invalidates the last published scrambling codes so they are not shown
            // as current while no device is attached.
            CreateOutOfContext(ie.UtcTime);
        }

        /// <summary>
        /// Handles the <see cref="WcdmaNeighborUarfcnScramblingCode"/> information element
        /// </summary>
        /// <param name="ie">The information element</param>
        private void OnWcdmaNeighborUarfcnScramblingCode(WcdmaNeighborUarfcnScramblingCode ie)
        {
            // Starts empty, so a null or out-of-context input falls through to the out-of-context
            // branch below.
            List<ScramblingCode> scramblingCodes = new List<ScramblingCode>();
            if (ie.IsNotNullAndInContext())
            {
                // Keeps only monitored intra-frequency neighbours, in their received order.
                // Neighbours of every other type are dropped.
                scramblingCodes = ((InformationElement.InformationElement<WcdmaNeighborUarfcnScramblingCode, ReadOnlyCollection<WcdmaNeighbor>>)ie).Value.Where(cell => cell.NeighborType == UtranNeighborTypeValue.MonitoredIntraFrequency).Select(cell => cell.UarfcnScramblingCode.ScramblingCode).ToList();
            }

            // No monitored intra-frequency neighbour is reported as out of context rather than as
            // an empty list. This also covers a null or out-of-context input.
            if (scramblingCodes.Any())
            {
                CreateIfChanged(ie.UtcTime, scramblingCodes);
            }
            else
            {
                CreateOutOfContext(ie.UtcTime);
            }
        }

        #endregion
    }
}
