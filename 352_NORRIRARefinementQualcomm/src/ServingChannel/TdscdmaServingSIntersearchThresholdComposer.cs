using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.InformationElement;
using NORRIRA.InformationElement.ServingChannel;
using NORRIRA.Core;

namespace NORRIRA.Refinement.Qualcomm.ServingChannel
{
    /// <summary>
    /// Reports the serving cell inter-frequency search threshold, taken from the cell reselection
    /// configuration message.
    /// </summary>
    [ComposerDependency(MessageIdentity.Qualcomm_Tdscdma_Cell_Reselection_Configuration)]
    [ComposerProducerIdentity(ProducerIdentity.NorriraMobile)]
    public class TdscdmaServingSIntersearchThresholdComposer : NORRIRA.Refinement.Shared.TdscdmaServingSIntersearchThresholdComposer
    {
        /// <summary>
        /// Called when my dependencies are ready.
        /// </summary>
        /// <returns>Returns a task that can receive messages, and that create information elements.</returns>
        protected override IComposerTask OnActivate()
        {
            // The configuration message is listed first in the choice, and BaseComposerTask is the
            // other branch.
            return ComposerTaskBuilder.Choice(

                ComposerTaskBuilder.Receive<QualcommTdscdmaCellReselectionConfiguration>(msg => msg.IsMessage(MessageIdentity.Qualcomm_Tdscdma_Cell_Reselection_Configuration), OnQualcommTdscdmaCellReselectionConfiguration),

                BaseComposerTask
                
                );
        }

        /// <summary>
        /// Called to create a default instance of this composer.
        /// This is required when a composer is used as a composer task.
        /// </summary>
        /// <returns>Returns a new default instance of this composer.</returns>
        protected override IComposer OnCreateDefault()
        {
            return new TdscdmaServingSIntersearchThresholdComposer();
        }

        /// <summary>
        /// Called when a <see cref="QualcommTdscdmaCellReselectionConfiguration"/> has been received.
        /// </summary>
        /// <param name="msg">The received message.</param>
        private void OnQualcommTdscdmaCellReselectionConfiguration(QualcommTdscdmaCellReselectionConfiguration msg)
        {
            // The radio technology check comes first, so decoding is skipped unless the latest
            // technology is TD-SCDMA.
            if (LatestRadioTechnology == NORRIRA.IdentityRepository.RadioTechnology.TdScdma && msg.TryDecodeMessage())
            {
                // The value is read only from the version 1 payload and cast to int. Without that
                // payload, nothing is created.
                if (msg.OptionalVersion1 != null)
                    CreateIfChanged(msg.UtcTime, (int)msg.OptionalVersion1.Sinter);
            }
        }
    }
}
