using NORRIRA.Business;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.Composer;
using NORRIRA.IdentityRepository;
using SharedInformationElements = NORRIRA.Refinement.Shared;

namespace NORRIRA.Refinement.Qualcomm.ServingChannel
{
    [ComposerProducerIdentity(ProducerIdentity.Qualcomm)]
    [ComposerDependency(MessageIdentity.QualcommLteRrcServingCellInformation)]
    public class EpsServingCellRrcCellIdentityComposer : SharedInformationElements.EpsServingCellRrcCellIdentityComposer
    {
        /// <summary>
        /// Activate EPS Serving Cell Composer task for Qualcomm to process 
        /// QualcommLteRrcServingCellInformation message in order to calculate EPS
        /// Serving Cell information
        /// </summary>
        /// <returns>Composer task</returns>
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<QualcommLteRrcServingCellInformation>(msg => msg.IsMessage(MessageIdentity.QualcommLteRrcServingCellInformation),
                    this.OnQualcommLteRrcServingCellInformation), 
                this.BaseComposerTask);
        }

        /// <summary>
        /// Create default instance of EPS Serving Cell Composer Qualcomm
        /// </summary>
        protected override IComposer OnCreateDefault()
        {
            return new EpsServingCellRrcCellIdentityComposer();
        }

        /// <summary>
        /// Handle succesfully received QualcommLteRrcServingCellInformation message by
        /// decoding it and calculating new EPS Serving Cell Information.
        /// </summary>
        /// <param name="msg">QualcommLteRrcServingCellInformation message</param>
        private void OnQualcommLteRrcServingCellInformation(QualcommLteRrcServingCellInformation msg)
        {
            // An undecodable message produces no update. The previous serving cell value is left
            // untouched.
            if (!msg.TryDecodeMessage())
            {
                return;
            }

            // Get information depending on whether optional version 2 is in message or not
            RrcCellIdentity rrcCellIdentity;
            Earfcn dlFreq;
            int physicalCellId;

            // Version 2 takes precedence when both layouts are present. If neither is present, the
            // message is ignored.
            if (msg.OptionalVersion2 != null)
            {
                rrcCellIdentity = new RrcCellIdentity((int)msg.OptionalVersion2.CELL_IDENTITY);
                dlFreq = new Earfcn((int)msg.OptionalVersion2.DL_FREQ);
                physicalCellId = msg.OptionalVersion2.PHYSICAL_CELL_ID;
            }
            else if (msg.OptionalVersion3 != null)
            {
                rrcCellIdentity = new RrcCellIdentity((int)msg.OptionalVersion3.CELL_IDENTITY);
                dlFreq = new Earfcn((int)msg.OptionalVersion3.DL_FREQ);
                physicalCellId = msg.OptionalVersion3.PHYSICAL_CELL_ID;
            }
            else
            {
                return;
            }

            // An invalid cell identity or EARFCN drops the whole update rather than reporting the
            // parts that are valid.
            if (!rrcCellIdentity.IsValid || !dlFreq.IsValid)
            {
                return;
            }
            // LTE defines 504 physical cell identities, 0 to 503. Larger values are discarded.
            // Negative values are not checked here.
            if (physicalCellId <= 503)
            {
                base.UpdateValue(rrcCellIdentity, dlFreq, physicalCellId);
            }
        }
    }
}
