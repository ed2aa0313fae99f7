/*
 * Specialises the shared cell RNTI composer for Datang output: beside the inherited base task, it
 * reads the Datang RAT indicate message. When the message decodes and reports a RAT other than
 * UTRAN mode, the cell RNTI is marked out of context at the message time.
 */
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.Datang;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement.General;
using NORRIRA.InformationElement.Internal;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Shared;
namespace NORRIRA.Refinement.Datang
{ /// <summary>
  /// Defines the <see cref="CellRntiComposer" />
  /// </summary>
    [ComposerDependency(MessageIdentity.DatangRatIndicate)]
    [ComposerProducerIdentity(ProducerIdentity.Datang)]
    public class CellRntiComposer : Shared.CellRntiComposer
    {
        /// <summary>
        /// OnActivate
        /// </summary>
        /// <returns>The <see cref="IComposerTask"/></returns>
        protected override IComposerTask OnActivate()
        {
            // The receiver is filtered on the DatangRatIndicate identity named in the dependency
            // attribute, and it is combined with the base task.
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<DatangRatIndicate>(msg => msg.IsMessage(MessageIdentity.DatangRatIndicate),
                OnDatangRatIndicateMessage),
                BaseComposerTask);
        }

        /// <summary>
        /// OnCreateDefault
        /// </summary>
        /// <returns>The <see cref="IComposer"/></returns>
        protected override IComposer OnCreateDefault()
        {
            // The Datang qualifier makes plain that this builds this class and not its Shared
            // base, which has the same name.
            return new Datang.CellRntiComposer();
        }

        /// <summary>
        /// OnDatangRatIndicateMessage
        /// </summary>
        /// <param name="msg">The msg<see cref="DatangRatIndicate"/></param>
        private void OnDatangRatIndicateMessage(DatangRatIndicate msg)
        {
            // Rat 1 (GSM mode) or any other non-zero byte passes this check. Rat 0 (UTRAN), a
            // failed decode or a missing RAT indicate does nothing.
            if (msg.TryDecodeMessage() &&
                msg.parameters.OptionalRatIndicate != null &&
                msg.parameters.OptionalRatIndicate.Rat != (byte)DatangRatIndicator.UTRAN_Mode)
            {
                CreateOutOfContext(msg.UtcTime);
            }
        }

        /// <summary>
        /// The DatangRatIndicator
        /// </summary>
        private enum DatangRatIndicator : byte
        {
            UTRAN_Mode = 0,
            GSM_Mode = 1
        }
    }
}
