/*
 * Passes each in-context WCDMA pilot scan, as its entries ordered by aggregated Ec/Io, to the base
 * class's Create together with the scan's time and the route identity of its provider. An
 * equipment disconnect, a null or out-of-context scan, or a scan whose ordered list is empty each
 * lead to CreateOutOfContext instead. The cell file handler and position manager given to the
 * constructor go to the base class, and OnCreateDefault passes the same two objects to every new
 * instance.
 */
namespace NORRIRA.Refinement.Shared
{
    using System.Linq;

    using NORRIRA.Domain.CellFileHandler;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Domain.Components;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Notification;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.InformationElement;

    // NORRIRA Investigation 17 execution modules for NORRIRA Mobile:WcdmaScannedBestComposer
    [ComposerProducerIdentity(ProducerIdentity.NorriraInvestigation17ExecutionModuleForNorriraMobile)]
    [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
    [ComposerDependency(InformationElementIdentity.WcdmaPilotScan)]
    public sealed class WcdmaScannedBestComposer : NORRIRA.InformationElement.WcdmaScannedBestComposer
    {
        /// <summary>
        /// Both services are forwarded unchanged to the base constructor; this class stores nothing
        /// itself.
        /// </summary>
        public WcdmaScannedBestComposer(ICellFileHandler cellFileHandler, IPositionManager positionManager)
            : base(cellFileHandler, positionManager)
        { }

        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder
                .Choice(
                    ComposerTaskBuilder.Receive<EquipmentDisconnect>(ie => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect), this.OnEquipmentDisconnect),
                    ComposerTaskBuilder.Receive<WcdmaPilotScan>(ie => ie.IsInformationElement(InformationElementIdentity.WcdmaPilotScan), this.OnWcdmaPilotScan));
        }

        protected override IComposer OnCreateDefault()
        {
            // The new instance receives this instance's cell file handler and position manager,
            // not new ones.
            return new WcdmaScannedBestComposer(this.CellFileHandler, this.PositionManager);
        }

        // OnEquipmentDisconnect(NORRIRA 17 execution modules for NORRIRA Mobile:WcdmaScannedBestComposer)
        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            this.CreateOutOfContext(ie.UtcTime);
        }

        // OnWcdmaPilotScan(NORRIRA 17 execution modules for NORRIRA Mobile:WcdmaScannedBestComposer)
        private void OnWcdmaPilotScan(WcdmaPilotScan ie)
        {
            // A single check covers both a null scan and an out-of-context scan, and both go to
            // the else branch.
            if (this.IsNotNullAndInContext(ie))
            {
                // Read once into a local so the emptiness check and Create use the same object.
                var sortedByAggregatedEcIo = ie.SortedByAggregatedEcIo;

                // Any comes from System.Linq; an in-context scan with no ordered entries is
                // treated like an out-of-context one.
                if (sortedByAggregatedEcIo.Any())
                {
                    // The route identity is taken from the scan's provider instance identity and
                    // passed with the ordered list.
                    this.Create(ie.UtcTime, sortedByAggregatedEcIo, ie.ProviderInstanceIdentity.RouteIdentity);
                }

                else
                {
                    this.CreateOutOfContext(ie.UtcTime);
                }
            }

            else
            {
                this.CreateOutOfContext(ie.UtcTime);
            }
        }
    }
}
