/*
 * Makes the shared P-TMSI composer react to the Datang RAT indicate message, next to its inherited
 * base task. When the message decodes and reports a RAT other than UTRAN mode, the P-TMSI is
 * marked out of context at the message time.
 */
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.Datang;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement.General;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Shared;

namespace NORRIRA.Refinement.Datang
{ /// <summary>
  /// Defines the <see cref="PtmsiComposer" />
  /// </summary>
    [ComposerDependency(MessageIdentity.DatangRatIndicate)]
    [ComposerProducerIdentity(ProducerIdentity.Datang)]
    public class PtmsiComposer : Shared.PtmsiComposer
    {
        /// <summary>
        /// OnActivate
        /// </summary>
        /// <returns>The <see cref="IComposerTask"/></returns>
        protected override IComposerTask OnActivate()
        {
            // The receiver for the DatangRatIndicate identity listed in the dependency attribute
            // is combined with the base task.
            return ComposerTaskBuilder.Choice(ComposerTaskBuilder.Receive<DatangRatIndicate>(msg => msg.IsMessage(MessageIdentity.DatangRatIndicate),
               OnDatangRatIndicateMessage), BaseComposerTask);
        }

        /// <summary>
        /// OnCreateDefault
        /// </summary>
        /// <returns>The <see cref="IComposer"/></returns>
        protected override IComposer OnCreateDefault()
        {
            return new PtmsiComposer();
        }

        /// <summary>
        /// OnDatangRatIndicateMessage
        /// </summary>
        /// <param name="msg">The msg<see cref="DatangRatIndicate"/></param>
        private void OnDatangRatIndicateMessage(DatangRatIndicate msg)
        {
            if (msg.TryDecodeMessage())
            {
                var parameters = msg.parameters;
                // If the message has no RAT indicate, nothing happens.
                if (parameters.OptionalRatIndicate != null)
                {
                    // Rat is compared as a byte: 0 (UTRAN) is ignored, while 1 (GSM) or any other
                    // non-zero value leads to the out-of-context call.
                    if (parameters.OptionalRatIndicate.Rat != (byte)DatangRatIndicator.UTRAN_Mode)
                    {
                        CreatePtmsiOutOfContext(msg.UtcTime);
                    }
                }
            }
        }

        /// <summary>
        /// The DatangRatIndicator
        /// </summary>
        private enum DatangRatIndicator : byte
        {
            /// <summary>
            /// These values match the raw Rat byte of the message.
            /// </summary>
            UTRAN_Mode = 0,
            GSM_Mode = 1
        }
    }
}
