/*
 * Derives the initial PRACH transmit power from Qualcomm random access requests. It keeps the
 * latest EpsRach_NumberOfTransmits element as it arrives. A decoded request then records the
 * version 3 PrachTxPower only while that count is valid and equal to zero. Requests seen while the
 * count is missing, invalid or non-zero create nothing.
 */
namespace NORRIRA.Refinement.Qualcomm
{
    using NORRIRA.Decoder.Messages.Qualcomm;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.InformationElement;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.Shared;

    ///<summary>
    /// Computes the initial PRACH Tx power.
    ///</summary>
    [ComposerProducerIdentity(ProducerIdentity.Qualcomm)]
    [ComposerDependency(MessageIdentity.QualcommLteLlRandomAccessRequest)]
    [ComposerDependency(InformationElementIdentity.EpsRach_NumberOfTransmits)]
    public class EpsRachInitialTxPowerComposer : Shared.EpsRachInitialTxPowerComposer
    {
        /// <summary>
        /// Stays null until the first number-of-transmits element arrives. After that, each new
        /// element replaces it without any check; validity is tested only when a request is
        /// handled.
        /// </summary>
        private EpsRachNumberOfTransmits latestEpsRachNumberOfTransmits;


        protected override IComposerTask OnActivate()
        {
            // The first receive only caches the element and creates nothing itself. The second
            // receive does the actual work and reads the cached count.
            return ComposerTaskBuilder.Choice(base.BaseComposerTask,
                                              ComposerTaskBuilder.Receive<EpsRachNumberOfTransmits>(ie => ie.IsInformationElement(InformationElementIdentity.EpsRach_NumberOfTransmits),
                                                                                                    rachNumberOfTransmits => latestEpsRachNumberOfTransmits = rachNumberOfTransmits),
                                              ComposerTaskBuilder.Receive<QualcommLteLlRandomAccessRequest>(msg => msg.IsMessage(MessageIdentity.QualcommLteLlRandomAccessRequest), OnQualcommLteLlRandomAccessRequest));
        }

        protected override IComposer OnCreateDefault()
        {
            return new EpsRachInitialTxPowerComposer();
        }

        private void OnQualcommLteLlRandomAccessRequest(QualcommLteLlRandomAccessRequest msg)
        {
            if (msg.TryDecodeMessage())
            {
                // All three conditions must hold. Only version 3 payloads carry the power used
                // here. For example, a cached count of 0 records the power, while a count of 1 or
                // a missing count skips the request.
                if (msg.OptionalVersion3 != null && latestEpsRachNumberOfTransmits.IsNotNullAndIsValid() && latestEpsRachNumberOfTransmits.Value == 0)
                {
                    CreateIfChanged(msg.UtcTime, msg.OptionalVersion3.PrachTxPower);
                }
            }
        }

    }

}
