/*
 * Produces the TD-SCDMA serving P-CCPCH RSCP from a decoded serving-and-neighbour parameters
 * message together with an internal UARFCN validity check. Each of these two inputs is cached by
 * its own handler, and each handler then calls CreateIfReady. CreateIfReady acts only when both
 * are present, and afterwards it clears both caches whatever the outcome. A RAT indication
 * reporting anything other than UTRAN mode immediately produces an out-of-context result,
 * independent of the cached pair.
 */
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages;
using NORRIRA.Decoder.Messages.Datang;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;
using SharedComposer = NORRIRA.Refinement.Shared.TdscdmaServingPccpchRscpComposer;
using NORRIRA.Business;
using NORRIRA.DataModel;

namespace NORRIRA.Refinement.Datang
{
    [ComposerProducerIdentity(ProducerIdentity.Datang)]
    [ComposerDependency(MessageIdentity.DatangServingAndNeighborParameters)]
    [ComposerDependency(InformationElementIdentity.InternalUarfcnCheck)]
    [ComposerDependency(MessageIdentity.DatangRatIndicate)]
    public class TdscdmaServingPccpchRscpComposer : SharedComposer
    {
        /// <summary>
        /// Nullable so that "no check received yet" can be told apart from a VALID or INVALID
        /// result.
        /// </summary>
        private UarfcnValidity? uarfcnValidity;
        private DatangServingAndNeighborParameters datangServingAndNeighborParameters;

        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                SharedComposerTask,
                ComposerTaskBuilder.Receive<DatangServingAndNeighborParameters>(
                    msg => msg.IsMessage(MessageIdentity.DatangServingAndNeighborParameters),
                    OnDatangServingAndNeighborParametersMessage),
                ComposerTaskBuilder.Receive<DatangRatIndicate>(
                    msg => msg.IsMessage(MessageIdentity.DatangRatIndicate),
                    OnDatangRatIndicate),
                ComposerTaskBuilder.Receive<InternalUarfcnCheck>(
                    ie => ie.IsInformationElement(InformationElementIdentity.InternalUarfcnCheck),
                    OnInternalUarfcnCheck)
                );
        }

        protected override IComposer OnCreateDefault()
        {
            return new TdscdmaServingPccpchRscpComposer();
        }

        private void OnDatangServingAndNeighborParametersMessage(DatangServingAndNeighborParameters msg)
        {
            // Messages that fail to decode are dropped and leave any earlier cached message in
            // place.
            if (msg.TryDecodeMessage()) {
                datangServingAndNeighborParameters = msg;
                CreateIfReady();
            }
        }

        private void OnDatangRatIndicate(DatangRatIndicate msg)
        {
            if (!msg.TryDecodeMessage()) {
                return;
            }

            var parameters = msg.parameters;

            // A RAT indication without the optional field is ignored entirely.
            if (parameters.OptionalRatIndicate == null) {
                return;
            }

            if (parameters.OptionalRatIndicate.Rat != (byte)DatangRatIndicator.UtranMode) {
                CreateOutOfContext(msg.UtcTime);
            }
        }

        private void OnInternalUarfcnCheck(InternalUarfcnCheck ie)
        {
            // An out-of-context check is ignored and keeps whatever validity was cached before.
            if (!ie.InContext) {
                return;
            }

            // The raw value is cast straight to the enum, so 0 maps to VALID and 1 maps to
            // INVALID.
            uarfcnValidity = (UarfcnValidity)ie.Value;
            CreateIfReady();
        }

        private void CreateIfReady()
        {
            const int UNDEFINED_RSCP = 255;

            if (datangServingAndNeighborParameters == null ||
                uarfcnValidity == null) {

                return;
            }

            // An INVALID check, or a message without the optional serving-cell RSCP, produces no
            // output at all. Both caches are still cleared below.
            if (uarfcnValidity == UarfcnValidity.VALID) {
                var msg = this.datangServingAndNeighborParameters;
                var optionalScellPccpchRscp = msg.parameters.OptionalScell_PccpchRscp;

                if (optionalScellPccpchRscp != null) {
                    var rscpRaw = optionalScellPccpchRscp.Rscp.Rscp_raw;

                    if (rscpRaw >= UNDEFINED_RSCP) {
                        CreateOutOfContext(msg.UtcTime);
                    } else {
                        // Worked example: a raw value of 40 becomes 40 - 116 = -76 dBm.
                        var rscp = new ReceivedSignalCodePower(rscpRaw - 116, Unit.Dbm);
                        Create(msg.UtcTime, rscp);
                    }
                }
            }

            // Clearing both caches means each output needs a fresh message and a fresh validity
            // check. A repeat of just one of them cannot trigger a second result.
            uarfcnValidity = null;
            datangServingAndNeighborParameters = null;
        }

        // This order must not be changed
        private enum UarfcnValidity
        {
            /// <summary>
            /// Declared first, so this member has underlying value 0.
            /// </summary>
            VALID,
            INVALID
        }
    }
}
