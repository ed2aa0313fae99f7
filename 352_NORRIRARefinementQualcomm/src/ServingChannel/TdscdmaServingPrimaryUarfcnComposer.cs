using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.DataModel;
using NORRIRA.Refinement.Composer;
using NORRIRA.IdentityRepository;
using NORRIRA.Domain.Refinement;
using NORRIRA.Business;

namespace NORRIRA.Refinement.Qualcomm.ServingChannel
{
    /// <summary>
    /// Reports the primary serving channel number, taken from the serving cell entry of the
    /// accumulated RSCP measurement.
    /// </summary>
    [ComposerDependency(MessageIdentity.Id58370)]
    [ComposerProducerIdentity(ProducerIdentity.NorriraMobile)]
    public class TdscdmaServingPrimaryUarfcnComposer : NORRIRA.Refinement.Shared.TdscdmaServingPrimaryUarfcnComposer
    {
        /// <summary>
        /// Called when my dependencies are ready.
        /// </summary>
        /// <returns>Returns a task that can receive messages, and that create information elements.</returns>
        protected override IComposerTask OnActivate()
        {
            // The RSCP message is listed first in the choice, and SharedComposerTask is the other
            // branch.
            return ComposerTaskBuilder.Choice(

                // Receive the primary designatione
                ComposerTaskBuilder.Receive<QualcommTdscdmaMeasurementAccumulatedRscp>(msg => msg.IsMessage(MessageIdentity.Id58370), OnQualcommTdscdmaMeasurementAccumulatedRscp),

                // We listen default to the primary designation, but if that somehow fails; go default.
                SharedComposerTask
                
                );
        }

        /// <summary>
        /// Called to create a default instance of this composer.
        /// This is required when a composer is used as a composer task.
        /// </summary>
        /// <returns>Returns a new default instance of this composer.</returns>
        protected override IComposer OnCreateDefault()
        {
            return new TdscdmaServingPrimaryUarfcnComposer();
        }

        /// <summary>
        /// Called when a <see cref="QualcommTdscdmaMeasurementAccumulatedRscp"/> has been received.
        /// </summary>
        /// <param name="msg">The received message.</param>
        private void OnQualcommTdscdmaMeasurementAccumulatedRscp(QualcommTdscdmaMeasurementAccumulatedRscp msg)
        {
            if (msg.TryDecodeMessage())
            {
                // Only the first entry marked Serving is used. With no serving entry, or a failed
                // decode, nothing is created.
                foreach (var cell in msg.CellData)
                {
                    if (cell.TypeOfCell == TypeOfCell.Serving)
                    {
                        // The cell's channel number is narrowed to short before validation.
                        Uarfcn validUarfcn = new Uarfcn((short)cell.Uarfcn);

                        // An invalid channel number is reported as out of context instead of being
                        // skipped.
                        if (validUarfcn.IsValid)
                            CreateIfChanged(msg.UtcTime, validUarfcn);
                        else
                            CreateOutOfContext(msg.UtcTime);
                        
                        // Stops after the first serving cell whether or not its channel number was
                        // valid.
                        break;
                    }
                }
            }
        }
    }
}
