/*
 * Feeds location area codes and GSM cell identities from four Nokia cell information messages into
 * base.UpdatePersistentCellData, alongside the base composer task. Neighbour messages key the
 * record by an ARFCN taken from the message itself. Serving messages key it by the base class's
 * current ServingBcchArfcn and ServingBsic, and pass true as the last argument, where neighbour
 * messages pass false. Arguments a message does not supply are passed as null.
 */
using System.Workflow.ComponentModel;
using NORRIRA.Business;
using NORRIRA.Decoder.Messages.Nokia;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.Refinement.Nokia
{
    [ComposerProducerIdentity(ProducerIdentity.NokiaL1PCHChannelDecoder)]
    [ComposerDependency(MessageIdentity.NokiaNeighborCellInformation)]
    [ComposerDependency(MessageIdentity.NokiaServingCellInformation)]
    [ComposerDependency(MessageIdentity.NokiaGsmNeighborCellInfo)]
    [ComposerDependency(MessageIdentity.NokiaGsmServingCellInfo)]
    [ComposerProducerIdentity(ProducerIdentity.NokiaL1LogChannelDecoder3_0)]
    [ComposerProducerIdentity(ProducerIdentity.NokiaL1OTAMsgDecoder3_0)]
    [ComposerProducerIdentity(ProducerIdentity.NokiaL1PCHChannelDecoder3_2)]
    public class InternalGsmCellIdentitiesComposer : Shared.InternalGsmCellIdentitiesComposer
    {
        protected override IComposerTask OnActivate()
        {
            // Each Receive filters on the message identity with IsMessage and routes the message
            // to its handler. The base task stays available as the first alternative.
            return ComposerTaskBuilder.Choice(
                 base.BaseComposerTask,
                 ComposerTaskBuilder.Receive<NokiaNeighborCellInformation>(
                    msg => (msg.IsMessage(MessageIdentity.NokiaNeighborCellInformation)),
                    this.OnNokiaNeighborCellInformationMessage),
                 ComposerTaskBuilder.Receive<NokiaServingCellInformation>(
                    msg => (msg.IsMessage(MessageIdentity.NokiaServingCellInformation)),
                    this.OnNokiaServingCellInformationMessage),
                 ComposerTaskBuilder.Receive<NokiaGsmNeighborCellInfo>(
                    msg => (msg.IsMessage(MessageIdentity.NokiaGsmNeighborCellInfo)),
                    this.OnNokiaGsmNeighborCellInfoMessage),
                 ComposerTaskBuilder.Receive<NokiaGsmServingCellInfo>(
                    msg => (msg.IsMessage(MessageIdentity.NokiaGsmServingCellInfo)),
                    this.OnNokiaGsmServingCellInfoMessage));
        }

        protected override IComposer OnCreateDefault()
        {
            return new InternalGsmCellIdentitiesComposer();
        }

        /// <summary>
        /// Handles the older neighbour message. The ARFCN, LAC and cell identity come from message
        /// getters, and the BSIC argument is null because this message's values do not include one.
        /// </summary>
        private void OnNokiaNeighborCellInformationMessage(NokiaNeighborCellInformation msg)
        {
            if (msg.TryDecodeMessage())
            {
                GsmArfcn neighbourCellArfcn = msg.GetNeighborArfcn();
                LocationAreaCode locationAreaCode = msg.GetLocationAreaCode();
                GsmCellIdentity cellIdentity = msg.GetCellIdentity();

                base.UpdatePersistentCellData(
                    neighbourCellArfcn,
                    null,
                    null,
                    null,
                    locationAreaCode,
                    null,
                    cellIdentity,
                    false);
            }
        }

        /// <summary>
        /// This message carries no ARFCN or BSIC that the handler uses, so the LAC and cell
        /// identity are attached to whatever serving cell the base class currently holds.
        /// </summary>
        private void OnNokiaServingCellInformationMessage(NokiaServingCellInformation msg)
        {
            if (msg.TryDecodeMessage())
            {
                LocationAreaCode locationAreaCode = msg.GetLocationAreaCode();
                GsmCellIdentity cellIdentity = msg.GetCellIdentity();

                base.UpdatePersistentCellData(
                    base.ServingBcchArfcn,
                    base.ServingBsic,
                    null,
                    null,
                    locationAreaCode,
                    null,
                    cellIdentity,
                    true);
            }
        }

        /// <summary>
        /// Handles the newer neighbour format, which also supplies its own BSIC, so the record is
        /// keyed by both ARFCN and BSIC from the message.
        /// </summary>
        private void OnNokiaGsmNeighborCellInfoMessage(NokiaGsmNeighborCellInfo msg)
        {
            if (msg.TryDecodeMessage())
            {
                base.UpdatePersistentCellData(
                    msg.GsmNeighborCellInfo.Arfcn,
                    msg.GsmNeighborCellInfo.Bsic,
                    null,
                    null,
                    msg.GsmNeighborCellInfo.LocationAreaCode,
                    null,
                    msg.GsmNeighborCellInfo.CellIdentity,
                    false);
            }
        }

        /// <summary>
        /// Handles the newer serving cell format. As with the older serving message, it is keyed by
        /// the base class's serving ARFCN and BSIC, not by values in the message.
        /// </summary>
        private void OnNokiaGsmServingCellInfoMessage(NokiaGsmServingCellInfo msg)
        {
            if (msg.TryDecodeMessage())
            {
                base.UpdatePersistentCellData(
                    base.ServingBcchArfcn,
                    base.ServingBsic,
                    null,
                    null,
                    msg.GsmServingCellInfo.LocationAreaCode,
                    null,
                    msg.GsmServingCellInfo.CellIdentity,
                    true);
            }
        }
    }
}
