using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.DataModel;
using NORRIRA.Refinement.Composer;
using NORRIRA.IdentityRepository;
using NORRIRA.Domain.Refinement;
using NORRIRA.Business;

namespace NORRIRA.Refinement.Qualcomm.ServingChannel
{
    /// <summary>
    /// Reports the current serving channel number, taken from the firmware tracking loop's working
    /// frequency. The shared task covers other cases.
    /// </summary>
    [ComposerDependency(MessageIdentity.QualcommTdscdmaFwTrackingLoopResults)]
    [ComposerProducerIdentity(ProducerIdentity.NorriraMobile)]
    public class TdscdmaServingCurrentUarfcnComposer : NORRIRA.Refinement.Shared.TdscdmaServingCurrentUarfcnComposer
    {
        /// <summary>
        /// Called when my dependencies are ready.
        /// </summary>
        /// <returns>Returns a task that can receive messages, and that create information elements.</returns>
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(

                // Measurement
                ComposerTaskBuilder.Receive<QualcommTdscdmaFwTrackingLoopResults>(msg => msg.IsMessage(MessageIdentity.QualcommTdscdmaFwTrackingLoopResults), OnQualcommTdscdmaFwTrackingLoopResults),
                
                // No measurement
                SharedComposerTask);
        }

        /// <summary>
        /// Called to create a default instance of this composer.
        /// This is required when a composer is used as a composer task.
        /// </summary>
        /// <returns>Returns a new default instance of this composer.</returns>
        protected override IComposer OnCreateDefault()
        {
            return new TdscdmaServingCurrentUarfcnComposer();
        }

        /// <summary>
        /// Called when a <see cref="QualcommTdscdmaFwTrackingLoopResults"/> has been received.
        /// </summary>
        /// <param name="msg">The received measurement.</param>
        private void OnQualcommTdscdmaFwTrackingLoopResults(QualcommTdscdmaFwTrackingLoopResults msg)
        {
            if (msg.TryDecodeMessage())
            {
                // Converts frequency to a channel number in 200 kHz steps. For example, a
                // WorkingFreq of 2,010,000,000 gives 10050. The cast to int applies before the
                // division.
                var frequency = (int)msg.WorkingFreq / 200000;
                // The result is narrowed to short before it is validated.
                var validUarfcn = new Uarfcn((short)frequency);

                // An invalid channel number is reported as out of context instead of being
                // dropped.
                if (validUarfcn.IsValid)
                    CreateIfChanged(msg.UtcTime, validUarfcn);
                else
                    CreateOutOfContext(msg.UtcTime);
                
            }
        }
    }
}
