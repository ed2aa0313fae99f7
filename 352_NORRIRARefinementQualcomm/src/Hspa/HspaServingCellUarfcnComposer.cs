/*
 * Reads the secondary-carrier UARFCN from Qualcomm HSDPA configuration version-2 messages into the
 * shared base composer. All other input goes to the base class's shared task.
 */
namespace NORRIRA.Refinement.Qualcomm.Hspa
{
    using DataModel;
    using Decoder.Messages.Qualcomm;
    using IdentityRepository;
    using Refinement.Composer;
    using Refinement.Shared;
    using Domain.Refinement;

    /// <summary>
    /// The HspaServingCellUarfcnComposer.
    /// </summary>
    [ComposerProducerIdentity(ProducerIdentity.Qualcomm)]
    [ComposerDependency(MessageIdentity.QualcommHsdpaConfigurationVersion2)]
    public class HspaServingCellUarfcnComposer : Shared.HspaServingCellUarfcnComposer
    {
        #region Protected Methods

        /// <inheritdoc />
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<QualcommHsdpaConfigurationVersion2>(msg => msg.IsMessage(MessageIdentity.QualcommHsdpaConfigurationVersion2), OnQualcommHsdpaConfigurationVersion2),
                this.SharedComposerTask);
        }

        /// <inheritdoc />
        protected override IComposer OnCreateDefault()
        {
            return new HspaServingCellUarfcnComposer();
        }

        #endregion

        #region Private Methods

        private void OnQualcommHsdpaConfigurationVersion2(QualcommHsdpaConfigurationVersion2 msg)
        {
            // Here decoding runs before the session check, so every matching message is decoded.
            if (msg.TryDecodeMessage() && LatestHspaSessionType.IsNotNullAndInContext() && msg.ContainsChannelConfiguration())
            {
                // The value is assigned unchecked, and only when channel configuration is present;
                // otherwise the previous value stays.
                SecondaryCarrierUarfn = msg.GetSecondaryUarfcn();
            }
        }

        #endregion
    }
}
