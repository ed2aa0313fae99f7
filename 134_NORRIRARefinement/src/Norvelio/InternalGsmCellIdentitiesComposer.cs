/*
 * Feeds GSM cell identity data from four Norvelio message types into the inherited
 * UpdatePersistentCellData, keyed by ARFCN and BSIC. MM information supplies a LAC together with
 * country and network codes. Those codes are kept in fields and reused by the later GMM (routing
 * area) and serving-cell (cell identity) updates, which target the current serving ARFCN and BSIC.
 * Neighbour messages update each listed neighbour with that neighbour's own codes. The final
 * boolean argument is true for serving updates and false for neighbour updates.
 */
using NORRIRA.Domain.Refinement;
namespace NORRIRA.Refinement.Norvelio
{
    using NORRIRA.Business;
    using NORRIRA.Decoder;
    using NORRIRA.Decoder.Messages.Norvelio;
    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.InformationElement;
    using NORRIRA.Refinement.Shared;

    [ComposerProducerIdentity(ProducerIdentity.Common)]
    [ComposerDependency(MessageIdentity.NorvelioMmInformation)]
    [ComposerDependency(MessageIdentity.NorvelioGmmInformation)]
    [ComposerDependency(MessageIdentity.NorvelioGsmNeighborCellInformation)]
    [ComposerDependency(MessageIdentity.NorvelioGsmServingCellSystemInformation)]
    public class InternalGsmCellIdentitiesComposer : Shared.InternalGsmCellIdentitiesComposer
    {
        /// <summary>
        /// GALSAREN and MNC come from the last MM Information message. They are reused by the GMM and
        /// serving-cell handlers, whose messages carry none.
        /// </summary>
        private MobileCountryCode latestCountryCode;
        /// <summary>
        /// Like latestCountryCode, this field is set only by the MM handler and reset only by
        /// OnRadioTechnologyChange.
        /// </summary>
        private MobileNetworkCode latestNetworkCode;
        
        protected override IComposerTask OnActivate()
        {
            // The base task comes first, followed by one receiver for each of the four declared
            // message dependencies.
            return ComposerTaskBuilder.Choice(
                    BaseComposerTask,
                    ComposerTaskBuilder.Receive<NorvelioMmInformation>(
                            msg => msg.IsMessage(MessageIdentity.NorvelioMmInformation),
                            OnNorvelioMmInformation),
                    ComposerTaskBuilder.Receive<NorvelioGmmInformation>(
                            msg => msg.IsMessage(MessageIdentity.NorvelioGmmInformation),
                            OnNorvelioGmmInformation),
                    ComposerTaskBuilder.Receive<NorvelioGsmServingCellSystemInformation>(
                            msg => msg.IsMessage(MessageIdentity.NorvelioGsmServingCellSystemInformation),
                            OnNorvelioGsmServingCellSystemInformation),
                    ComposerTaskBuilder.Receive<NorvelioGsmNeighborCellInformation>(
                            msg => msg.IsMessage(MessageIdentity.NorvelioGsmNeighborCellInformation),
                            OnNorvelioGsmNeighborCellInformation));
        }

        /// <summary>
        /// The stored GALSAREN and MNC are cleared after the base handling. This stops codes learned
        /// under one radio technology from being attached to cells after a switch.
        /// </summary>
        protected override void OnRadioTechnologyChange(NORRIRA.InformationElement.RadioTechnology ie)
        {
            base.OnRadioTechnologyChange(ie);
            this.latestCountryCode = MobileCountryCode.InvalidValue;
            this.latestNetworkCode = MobileNetworkCode.InvalidValue;
        }

        protected override IComposer OnCreateDefault()
        {
            return new InternalGsmCellIdentitiesComposer();
        }

        private static bool IsGsm(NORRIRA.InformationElement.RadioTechnology rat)
        {
            // A null technology, or one not in context, counts as not GSM. The MM and GMM handlers
            // therefore ignore their messages until a GSM technology is known.
            return rat.IsNotNullAndInContext() && 
                rat.Value == NORRIRA.IdentityRepository.RadioTechnology.Gsm;
        }

        private void OnNorvelioMmInformation(NorvelioMmInformation msg)
        {
            // Only the MM and GMM handlers apply the GSM check. The serving-cell and neighbour
            // handlers run under any technology.
            if (msg.TryDecodeMessage() && IsGsm(LatestRadioTechnology))
            {
                if (msg.parameters.OptionalMmInformation != null)
                {
                    var lac = new NORRIRA.Business.LocationAreaCode((int)msg.parameters.OptionalMmInformation.Lac.LAC);
                    // The stored codes are replaced only when the optional MM block is present.
                    // Otherwise the earlier values stay.
                    latestCountryCode = msg.parameters.OptionalMmInformation.Galsaren.MobileCountryCode;
                    latestNetworkCode = msg.parameters.OptionalMmInformation.Mnc.MobileNetworkCode;
                    // Targets the serving ARFCN and BSIC held by the base class. Routing area and
                    // cell identity are passed as null, and only the LAC and the codes are
                    // supplied.
                    UpdatePersistentCellData(this.ServingBcchArfcn, this.ServingBsic, 
                        latestCountryCode, latestNetworkCode, lac, 
                        null, null, true);
                }
            }
        }

        private void OnNorvelioGmmInformation(NorvelioGmmInformation msg)
        {
            // Uses the same GSM gate as the MM handler.
            if (msg.TryDecodeMessage() && IsGsm(LatestRadioTechnology))
            {
                if (msg.parameters.OptionalGmmInformation != null)
                {
                    // Only the routing area is supplied. GALSAREN and MNC are whatever the last MM
                    // message left, or InvalidValue after a technology change.
                    var routingArea = new NORRIRA.Business.RoutingAreaCode(msg.parameters.OptionalGmmInformation.RoutingAreaCode);
                    // The LAC and cell identity are null here, so this call supplies only the
                    // routing area, plus whatever codes are stored.
                    UpdatePersistentCellData(this.ServingBcchArfcn, this.ServingBsic, 
                        latestCountryCode, latestNetworkCode, null, 
                        routingArea, null, true);
                }
            }
        }

        private void OnNorvelioGsmServingCellSystemInformation(NorvelioGsmServingCellSystemInformation msg)
        {
            // There is no GSM check here. Undecodable messages, or messages without the optional
            // block, change nothing.
            if (msg.TryDecodeMessage())
            {
                if (msg.parameters.OptionalGsmServingCellSystemInformation != null)
                {
                    var cellIdentity = new GsmCellIdentity((int)msg.parameters.OptionalGsmServingCellSystemInformation.CellId);
                    // Only the cell identity is new. LAC and routing area are null, and the codes
                    // come from the fields, so they are InvalidValue after a technology change
                    // until the next MM message.
                    UpdatePersistentCellData(
                        this.ServingBcchArfcn, this.ServingBsic, this.latestCountryCode, this.latestNetworkCode,
                        null, null, cellIdentity, true);
                }
            }
        }

        private void OnNorvelioGsmNeighborCellInformation(NorvelioGsmNeighborCellInformation msg)
        {
            if (msg.TryDecodeMessage())
            {
                var neighborData = msg.parameters.OptionalGsmNeighborCellInformation;
                // A missing neighbour block or a missing GSM neighbour list leaves every stored
                // cell untouched.
                if (neighborData != null && neighborData.OptionalGsmNeighbors != null)
                {
                    // Each neighbour is keyed by its own ARFCN and BSIC and carries its own GALSAREN
                    // and MNC. The stored serving codes are neither used nor changed.
                    foreach (var neighbor in neighborData.OptionalGsmNeighbors)
                    {
                        var cid = new GsmCellIdentity((int)neighbor.CellId);
                        var arfcn = new GsmArfcn((short)neighbor.Arfcn);
                        var bsic = new GsmBsic(neighbor.Bsic);
                        var lac = new LocationAreaCode((int)neighbor.Lac);
                        // One call is made per neighbour, so three listed neighbours give three
                        // updates. The false flag marks each entry as a neighbour rather than the
                        // serving cell.
                        UpdatePersistentCellData(
                            arfcn, bsic, neighbor.Galsaren.MobileCountryCode, neighbor.Mnc.MobileNetworkCode,
                            lac, null, cid, false);
                    }
                }
            }
        }

    }
}
