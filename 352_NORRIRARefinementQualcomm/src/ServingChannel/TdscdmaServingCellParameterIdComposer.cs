using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.DataModel;
using NORRIRA.Refinement.Composer;
using NORRIRA.IdentityRepository;
using NORRIRA.Domain.Refinement;
using NORRIRA.Business;

namespace NORRIRA.Refinement.Qualcomm.ServingChannel
{
    /// <summary>
    /// Reports the serving cell parameter ID from the accumulated RSCP measurement. The shared base
    /// task is kept as the alternative.
    /// </summary>
    [ComposerDependency(MessageIdentity.Id58370)]
    [ComposerProducerIdentity(ProducerIdentity.NorriraMobile)]
    public class TdscdmaServingCellParameterIdComposer : NORRIRA.Refinement.Shared.TdscdmaServingCellParameterIdComposer
    {
        /// <summary>
        /// Called when my dependencies are ready.
        /// </summary>
        /// <returns>Returns a task that can receive messages, and that create information elements.</returns>
        protected override IComposerTask OnActivate()
        {
            // The accumulated RSCP message is listed first in the choice, and BaseComposerTask is
            // the other branch.
            return ComposerTaskBuilder.Choice(

                ComposerTaskBuilder.Receive<QualcommTdscdmaMeasurementAccumulatedRscp>(msg => msg.IsMessage(MessageIdentity.Id58370), OnQualcommTdscdmaMeasurementAccumulatedRscp),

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
            return new TdscdmaServingCellParameterIdComposer();
        }

        /// <summary>
        /// Called when a <see cref="QualcommTdscdmaMeasurementAccumulatedRscp"/> has been received.
        /// </summary>
        /// <param name="msg">The received message.</param>
        private void OnQualcommTdscdmaMeasurementAccumulatedRscp(QualcommTdscdmaMeasurementAccumulatedRscp msg)
        {
            if (msg.TryDecodeMessage())
            {
                // Only the first entry marked Serving is used. If no entry is serving, or the
                // message fails to decode, nothing is created.
                foreach (var cell in msg.CellData)
                {
                    if (cell.TypeOfCell == TypeOfCell.Serving)
                    {
                        // The cell ID is cast to int before being passed on.
                        CreateIfChanged(msg.UtcTime, (int)cell.CellId);
                        // Stops at the first serving cell, so later serving entries are ignored.
                        break;
                    }
                }
            }
        }
    }
}
