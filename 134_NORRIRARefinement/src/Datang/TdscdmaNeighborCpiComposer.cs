using System.Collections.Generic;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.Datang;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;
using MessageIdentification = NORRIRA.Decoder.Framework.MessageIdentification;

namespace NORRIRA.Refinement.Datang
{
    /// <summary>
    /// The neighbors TD-SCDMA cpi information composer.
    /// </summary>
    [ComposerDependency(MessageIdentity.DatangServingAndNeighborParameters)]
    [ComposerDependency(MessageIdentity.DatangRatIndicate)]
    [ComposerDependency(InformationElementIdentity.InternalUarfcnCheck)]
    [ComposerProducerIdentity(ProducerIdentity.DatangInformationElementProducer)]
    public class TdscdmaNeighborCpiComposer : Shared.TdscdmaNeighborCpiComposer
    {
        /// <summary>
        /// Datang rat indicator.
        /// </summary>
        private enum DatangRatIndicator
        {
            /// <summary>
            /// UTRAN_Mode must stay 0 because Rat is compared against its integer value.
            /// </summary>
            UTRAN_Mode,
            GSM_Mode
        }

        /// <summary>
        /// Enumeration for UARFCN validity.
        /// </summary>
        private enum UarfcnValidity
        {
            /// <summary>
            /// Member order matters: ie.Value is cast straight to this enum, so 0 means VALID and
            /// every other value counts as not valid.
            /// </summary>
            VALID,
            INVALID
        }

        /// <summary>
        /// Variable that holds current UARFCN validity status.
        /// </summary>
        private UarfcnValidity? uarfcnValidity;

        /// <summary>
        /// Variable that holds current datang serving and neighbor parameters message (cached!).
        /// </summary>
        private DatangServingAndNeighborParameters datangServingAndNeighborParameters;

        /// <summary>
        /// Creates a TdscdmaNeighborCpiComposer instance.
        /// </summary>
        public TdscdmaNeighborCpiComposer()
        {
        }

        /// <summary>
        /// Called when a composer task is activated by the external framework.
        /// </summary>
        protected override IComposerTask OnActivate()
        {
            // The serving/neighbour message and the UARFCN check can arrive in either order; the
            // RAT message is handled on its own.
            return ComposerTaskBuilder.Choice(
                BaseComposerTask,
                ComposerTaskBuilder.Receive<DatangServingAndNeighborParameters>(
                    msg => msg.IsMessage(MessageIdentity.DatangServingAndNeighborParameters),
                    OnDatangServingAndNeighborParametersMessage),
                ComposerTaskBuilder.Receive<DatangRatIndicate>(
                    msg => msg.IsMessage(MessageIdentity.DatangRatIndicate),
                    OnDatangRatIndicateMessage),
                ComposerTaskBuilder.Receive<InternalUarfcnCheck>(
                    ie => ie.IsInformationElement(InformationElementIdentity.InternalUarfcnCheck),
                    OnInternalUarfcnCheck));
        }

        /// <summary>
        /// Called when a TdscdmaNeighborCpiComposer object is being created.
        /// </summary>
        protected override IComposer OnCreateDefault()
        {
            return new TdscdmaNeighborCpiComposer();
        }

        /// <summary>
        /// Invoked when the DatangServingAndNeighborParameters message has arrived.
        /// </summary>
        /// <param name="msg">
        /// Received message object.
        /// </param>
        private void OnDatangServingAndNeighborParametersMessage(DatangServingAndNeighborParameters msg)
        {
            // A message that fails to decode is ignored and leaves any cached message and validity
            // untouched.
            if (msg.TryDecodeMessage())
            {
                // Save this message
                datangServingAndNeighborParameters = msg;

                // Create the neighbor Tdscdma cpi information element if
                // both datangServingAndNeighborParameters and uarfcnValidity is available
                CreateIfReady();
            }
        }

        /// <summary>
        /// Invoked when the DatangRatIndicate message has arrived.
        /// </summary>
        /// <param name="msg">
        /// Received message object.
        /// </param>
        private void OnDatangRatIndicateMessage(DatangRatIndicate msg)
        {
            // When the RAT field is absent, nothing happens.
            if (msg.TryDecodeMessage())
            {
                // UTRAN mode is the normal case; any other mode puts the neighbors out of context
                if (msg.parameters.OptionalRatIndicate != null
                    && msg.parameters.OptionalRatIndicate.Rat != (int)DatangRatIndicator.UTRAN_Mode)
                {
                    // This out-of-context result is separate from the cached message and validity,
                    // which stay pending.
                    CreateOutOfContext(msg.UtcTime);
                }
            }
        }

        /// <summary>
        /// Invoked when the "InternalUarfcnCheck" information element has arrived.
        /// </summary>
        /// <param name="ie">
        /// Received information element object.
        /// </param>
        private void OnInternalUarfcnCheck(InternalUarfcnCheck ie)
        {
            // Out-of-context checks are ignored, so a pending validity value stays until an
            // in-context check replaces it.
            if (ie.InContext)
            {
                uarfcnValidity = (UarfcnValidity)ie.Value;

                // CreateIfReady does nothing until the serving/neighbour message has also arrived.
                CreateIfReady();
            }
        }

        /// <summary>
        /// Invoked to create information elements when neighbors information and uarfcnValidity
        /// status is valid.
        /// </summary>
        private void CreateIfReady()
        {
            // Both halves are needed; whichever arrives second triggers creation.
            if (datangServingAndNeighborParameters != null && uarfcnValidity != null)
            {
                DatangServingAndNeighborParameters parameterMessage = datangServingAndNeighborParameters;

                // When the carrier check is not valid, nothing is emitted for this pair, but both
                // cached values are still reset below.
                if (uarfcnValidity == UarfcnValidity.VALID)
                {
                    // Without a neighbour cell parameter list, nothing at all is emitted, not even
                    // out of context.
                    if (parameterMessage.parameters.OptionalNeighborCellParameterList != null)
                    {
                        if (parameterMessage.parameters.OptionalNeighborCellParameterList.OptionalTdNeighbors != null)
                        {
                            List<int> list = new List<int>();
                            foreach (IeTdNeighborInfo neighbor in parameterMessage.parameters.OptionalNeighborCellParameterList.OptionalTdNeighbors)
                            {
                                // Every listed neighbour adds one cell parameter id, in message
                                // order.
                                list.Add((int)neighbor.CellParameterId.Value);
                            }

                            Create(parameterMessage.UtcTime, list);
                        }
                        else
                        {
                            // Case : Even though cell parameter list is not available,
                            // we should create out of context
                            CreateOutOfContext(parameterMessage.UtcTime);
                        }
                    }
                }

                // Reset both so each message/check pair produces at most one result; the next
                // result needs a new message and a new in-context check.
                datangServingAndNeighborParameters = null;
                uarfcnValidity = null;
            }
        }
    }
}
