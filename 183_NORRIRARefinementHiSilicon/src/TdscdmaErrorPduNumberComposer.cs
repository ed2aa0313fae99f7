/*
 * Reports the ErrorCnt field of each HiSiliconUeTdsLTwoHsdpaInformation message as an incorrect
 * PDU number for the shared composer base. OnActivate lists the receive task for that message
 * before the inherited SharedComposerTask. The handler sends decoded counts to CreateIfChanged and
 * marks undecodable messages with CreateOutOfContext.
 */
namespace NORRIRA.Refinement.HiSilicon
{
    using NORRIRA.Decoder.Messages.HiSilicon;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.Shared;
    using MessageId = NORRIRA.IdentityRepository.MessageIdentity;

    /// <summary>
    /// Composes Tdscdma Incorrect Pdu Number InfoItems.
    /// </summary>
    [ComposerProducerIdentity(NORRIRA.IdentityRepository.ProducerIdentity.HiSilicon)]
    [ComposerDependency(NORRIRA.IdentityRepository.MessageIdentity.HiSiliconUeTdsLTwoHsdpaInformation)]
    public class TdscdmaErrorPduNumberComposer : NORRIRA.Refinement.Shared.TdscdmaErrorPduNumberComposer
    {
        /// <summary>
        /// The receive filter admits only messages identified as HiSiliconUeTdsLTwoHsdpaInformation
        /// and routes them to the handler below.
        /// </summary>
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<HiSiliconUeTdsLTwoHsdpaInformation>(msg => msg.IsMessage(NORRIRA.IdentityRepository.MessageIdentity.HiSiliconUeTdsLTwoHsdpaInformation), OnHiSiliconUeTdsLTwoHsdpaInformation), 
                this.SharedComposerTask);
        }

        /// <summary>
        /// Returns a fresh instance of this HiSilicon subclass rather than of the shared base type.
        /// </summary>
        protected override NORRIRA.Domain.Refinement.IComposer OnCreateDefault()
        {
            return new TdscdmaErrorPduNumberComposer();
        }

        /// <summary>
        /// This method handles HiSiliconUeTdsLTwoHsdpaInformation messages.
        /// </summary>
        /// <param name="msg">Hi Silicon Ue Tds Ltwo Hsdpa Information</param>
        private void OnHiSiliconUeTdsLTwoHsdpaInformation(HiSiliconUeTdsLTwoHsdpaInformation msg)
        {
            // ErrorCnt is read only after a successful decode. It is converted to int and passed
            // with the message time.
            if (msg.TryDecodeMessage())
            {
                this.CreateIfChanged(msg.UtcTime, (int)msg.ErrorCnt);
            }
            else
            {
                // An undecodable message still yields an out-of-context marker at its time instead
                // of being dropped.
                this.CreateOutOfContext(msg.UtcTime);
            }
        }
    }
}
