namespace NORRIRA.Refinement.Shared.RadioMeasurement
{
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.InformationElement;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.Shared.RadioMeasurement;

    /// <summary>
    /// This is a shared/common composer. Modify at own risk.
    /// Reconstruct Wcdma Serving Pathloss based on WcdmaServingCpichRscp and WcdmaServingCpichTxPower.
    /// </summary>
    [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
    [ComposerDependency(InformationElementIdentity.WcdmaServingCpichRscp)]
    [ComposerDependency(InformationElementIdentity.WcdmaServingCpichTxPower)]
    [ComposerDependency(MessageIdentity.WcdmaSystemInformationBlock)]
    [ComposerProducerIdentity(ProducerIdentity.RefinementPostProcessingReconstructedCpich)]
    public sealed class WcdmaServingPathlossComposer
        : NORRIRA.InformationElement.WcdmaServingPathlossComposer
    {
        /// <summary>
        /// This is a shared/common composer. Modify at own risk.
        /// </summary>
        private WcdmaServingCpichRscp latestWcdmaServingCpichRscp;

        /// <summary>
        /// This is a shared/common composer. Modify at own risk.
        /// </summary>
        private WcdmaServingCpichTxPower latestWcdmaServingCpichTxPower;

        /// <summary>
        /// This is a shared/common composer. Modify at own risk.
        /// </summary>
        private bool updateServingPathloss = false;

        protected override IComposerTask OnActivate()
        {
            // Both inputs only store their latest value and set a flag here. The path loss is
            // computed once in OnFinalCompose2, so TX power and RSCP arriving in the same step
            // give a single value.
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<EquipmentDisconnect>(
                    ie =>
                        ie.IsInformationElement(InformationElementIdentity
                            .EquipmentDisconnect),
                    OnEquipmentDisconnect),
                ComposerTaskBuilder.Receive<WcdmaServingCpichTxPower>(
                    ie => ie.IsInformationElement(InformationElementIdentity
                        .WcdmaServingCpichTxPower),
                    OnWcdmaServingCpichTxPower),
                ComposerTaskBuilder.Receive<WcdmaServingCpichRscp>(
                    ie => ie.IsInformationElement(InformationElementIdentity
                        .WcdmaServingCpichRscp),
                    OnWcdmaServingCpichRscp));
        }

        /// <summary>
        /// This is a shared/common composer. Modify at own risk.
        /// </summary>
        /// <param name="producerInput">IIdentifiable</param>
        protected override void OnFinalCompose2(IIdentifiable producerInput)
        {
            // The base runs first. The path loss is then created for the same producer input time.
            base.OnFinalCompose2(producerInput);
            // Either input sets this flag. Clearing it after the update means nothing is emitted
            // again until a new TX power or RSCP arrives.
            if (this.updateServingPathloss)
            {
                this.UpdateServingPathloss(producerInput.UtcTime);
                this.updateServingPathloss = false;
            }
        }

        protected override IComposer OnCreateDefault()
        {
            return new WcdmaServingPathlossComposer();
        }

        /// <summary>
        /// This is a shared/common composer. Modify at own risk.
        /// </summary>
        /// <param name="ie">As name implies.</param>
        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            // After a disconnect the value is out of context. The stored inputs are cleared so
            // the next update uses only values received after the disconnect.
            this.latestWcdmaServingCpichTxPower = null;
            this.latestWcdmaServingCpichRscp = null;
            this.CreateOutOfContext(ie.UtcTime);
        }

        /// <summary>
        /// This is a shared/common composer. Modify at own risk.
        /// </summary>
        /// <param name="ie">As name implies.</param>
        private void OnWcdmaServingCpichTxPower(WcdmaServingCpichTxPower ie)
        {
            // Only stored here, because RSCP for the same step may still follow.
            this.updateServingPathloss = true;
            this.latestWcdmaServingCpichTxPower = ie;
        }

        /// <summary>
        /// This is a shared/common composer. Modify at own risk.
        /// </summary>
        /// <param name="ie">As name implies.</param>
        private void OnWcdmaServingCpichRscp(WcdmaServingCpichRscp ie)
        {
            this.updateServingPathloss = true;
            this.latestWcdmaServingCpichRscp = ie;
        }

        /// <summary>
        /// This is a shared/common composer. Modify at own risk.
        /// </summary>
        /// <param name="utcTime">As name implies.</param>
        private void UpdateServingPathloss(UtcTime utcTime)
        {
            // A missing or invalid TX power makes the value out of context rather than derived
            // from partial data.
            if (
                !InformationElement.IsNotNullAndIsValid(
                    this.latestWcdmaServingCpichTxPower))
            {
                this.CreateOutOfContext(utcTime);
                return;
            }

            // A missing or invalid RSCP is handled the same way as a missing TX power.
            if (
                !InformationElement.IsNotNullAndIsValid(
                    this.latestWcdmaServingCpichRscp))
            {
                this.CreateOutOfContext(utcTime);
                return;
            }

            // Path loss is the pilot TX power minus the received pilot power. For example, 33 -
            // (-87.5) = 120.5.
            double? reconstructedCpichTxPower =
                this.latestWcdmaServingCpichTxPower.ToInt32()
                - this.latestWcdmaServingCpichRscp.ToDouble();

            // The byte cast drops the fraction, so 120.5 is stored as 120.
            this.Create(utcTime, (byte)reconstructedCpichTxPower.Value);
        }
    }
}
