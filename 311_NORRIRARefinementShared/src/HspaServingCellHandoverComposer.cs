/*
 * Detects HSPA serving cell changes by comparing each primary scrambling code with the one stored
 * before it. A handover is created when a valid code differs from the stored code or when no code
 * was stored. The stored code is then replaced by each element's result, even when that result is
 * null. Physical channel or radio bearer reconfiguration failures create a failure event only
 * while a code is stored.
 */
namespace NORRIRA.Refinement.Shared
{
    #region Using Directives

    using Composer;
    using DataModel;
    using Decoder.Messages.L3;
    using Domain.Refinement;
    using NORRIRA.InformationElement;
    using IdentityRepository;

    #endregion Using Directives

    [ComposerProducerIdentity(ProducerIdentity.Android)]
    [ComposerDependency(MessageIdentity.PhysicalChannelReconfigurationFailure)]
    [ComposerDependency(MessageIdentity.RadioBearerReconfigurationFailure)]
    [ComposerDependency(InformationElementIdentity.HspaServingCellScramblingCode)]
    public sealed class HspaServingCellHandoverComposer : NORRIRA.InformationElement.HspaServingCellHandoverComposer
    {
        #region Fields

        private short? previousScramblingCode;

        #endregion Fields

        #region Methods

        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<HspaServingCellScramblingCode>(
                    ie => ie.IsInformationElement(InformationElementIdentity.HspaServingCellScramblingCode),
                    this.OnHspaServingCellScramblingCode),
                ComposerTaskBuilder.Receive<PhysicalChannelReconfigurationFailure>(
                    msg => msg.IsMessage(MessageIdentity.PhysicalChannelReconfigurationFailure),
                    this.OnFailureMessage),
                ComposerTaskBuilder.Receive<RadioBearerReconfigurationFailure>(
                    msg => msg.IsMessage(MessageIdentity.RadioBearerReconfigurationFailure),
                    this.OnFailureMessage));
        }

        protected override IComposer OnCreateDefault()
        {
            return new HspaServingCellHandoverComposer();
        }

        private void OnFailureMessage(IIdentifiable msg)
        {
            // Failures are ignored until a valid code has been seen. They are ignored again after
            // an element with no usable code resets the stored value to null.
            if (this.previousScramblingCode == null)
            {
                return;
            }

            this.CreateFailure(msg.UtcTime);
        }

        private void OnHspaServingCellScramblingCode(HspaServingCellScramblingCode ie)
        {
            short? scramblingCode = GetPrimaryScramblingCode(ie);

            if (scramblingCode != null)
            {
                // Example: codes 100, 100, 120 create events for the first and third elements.
                // Codes 100, missing, 100 create two events, because the missing element clears
                // the stored code.
                if (this.previousScramblingCode == null || scramblingCode.Value != this.previousScramblingCode.Value)
                {
                    this.Create(ie.UtcTime, ie.Value[0]);
                }
            }

            this.previousScramblingCode = scramblingCode;
        }

        /// <summary>
        /// Returns null when the element is null or out of context, when its list is null or empty,
        /// or when its first entry is not valid. Only the first entry is used.
        /// </summary>
        private static short? GetPrimaryScramblingCode(HspaServingCellScramblingCode ie)
        {
            if (Domain.Refinement.InformationElement.IsNotNullAndInContext(ie) && (ie.Value != null && ie.Value.Count > 0))
            {
                return ie.Value[0].IsValid ? ie.Value[0].ToInt16() : default(short?);
            }

            return null;
        }
        #endregion Methods
    }
}
