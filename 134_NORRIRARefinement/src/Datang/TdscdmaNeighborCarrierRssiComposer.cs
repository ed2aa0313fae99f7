using System.Collections.Generic;
using NORRIRA.Business;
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
    /// The neighbors TD-SCDMA carrier RSSI information composer.
    /// </summary>
    [ComposerDependency(MessageIdentity.DatangServingAndNeighborParameters)]
    [ComposerDependency(InformationElementIdentity.InternalUarfcnCheck)]
    [ComposerProducerIdentity(ProducerIdentity.DatangInformationElementProducer)]
    public class TdscdmaNeighborCarrierRssiComposer : Shared.TdscdmaNeighborCarrierRssiComposer
    {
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
        /// Creates a TdscdmaNeighborCarrierRssiComposer instance.
        /// </summary>
        public TdscdmaNeighborCarrierRssiComposer()
        {
        }

        /// <summary>
        /// Called when a composer task is activated by the external framework.
        /// </summary>
        protected override IComposerTask OnActivate()
        {
            // The serving/neighbour message and the UARFCN check can arrive in either order; each
            // handler stores its part and tries to pair them.
            return ComposerTaskBuilder.Choice(
                BaseComposerTask,
                ComposerTaskBuilder.Receive<DatangServingAndNeighborParameters>(
                    msg => msg.IsMessage(MessageIdentity.DatangServingAndNeighborParameters),
                    OnDatangServingAndNeighborParametersMessage),
                ComposerTaskBuilder.Receive<InternalUarfcnCheck>(
                    ie => ie.IsInformationElement(InformationElementIdentity.InternalUarfcnCheck),
                    OnInternalUarfcnCheck));
        }

        /// <summary>
        /// Called when a TdscdmaNeighborCarrierRssiComposer object is being created.
        /// </summary>
        protected override IComposer OnCreateDefault()
        {
            return new TdscdmaNeighborCarrierRssiComposer();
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

                // Create the neighbor Tdscdma cell RSSI information element if
                // both datangServingAndNeighborParameters and uarfcnValidity is available
                CreateIfReady();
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

                // The message arrived first, so create now; otherwise creation happens when the
                // message arrives.
                if (datangServingAndNeighborParameters != null)
                {
                    // Case: We have received Datang Serving And NeighborParameters
                    // before InternalUarfcnCheck. We should create information element
                    // as we have all differents already
                    CreateIfReady();
                }
            }
        }

        /// <summary>
        /// Invoked to create information elements when neighbors information and uarfcnValidity
        /// status is valid.
        /// </summary>
        private void CreateIfReady()
        {
            // Both halves are needed; whichever arrives second triggers creation.
            if (uarfcnValidity != null && datangServingAndNeighborParameters != null)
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
                            List<ReceivedSignalStrength> list = new List<ReceivedSignalStrength>();

                            foreach (IeTdNeighborInfo neighbor in parameterMessage.parameters.OptionalNeighborCellParameterList.OptionalTdNeighbors)
                            {
                                // Neighbours without an RSSI value are skipped, so the list can be
                                // shorter than the neighbour list or empty.
                                if (neighbor != null && neighbor.Rssi != null)
                                {
                                    // The raw value is offset by 101 to give dBm, for example raw
                                    // 40 gives -61 dBm and raw 0 gives -101 dBm.
                                    ReceivedSignalStrength rss = new ReceivedSignalStrength(neighbor.Rssi.Rssi_raw - 101, Unit.dBm);
                                    list.Add(rss);
                                }
                            }

                            // Create from the collected values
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
                uarfcnValidity = null;
                datangServingAndNeighborParameters = null;
            }
        }
    }
}
