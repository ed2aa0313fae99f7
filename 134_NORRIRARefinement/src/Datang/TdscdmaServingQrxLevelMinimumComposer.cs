/*
 * Computes a TD-SCDMA serving-cell minimum receive level from Datang serving-and-neighbour
 * parameters and publishes it through the shared base composer. A decoded parameters message and
 * an in-context UARFCN check are each stored in a field, and each handler then calls
 * CreateIfReady. The maximum allowed uplink power only updates a stored value and never triggers a
 * result. CreateIfReady acts once both the message and the check are held, whichever arrives
 * first. It then computes and publishes the level or marks it out of context, and clears both
 * fields; the stored uplink power is not cleared and carries over.
 */
using System;
using NORRIRA.Decoder.Messages.Datang;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Shared;

namespace NORRIRA.Refinement.Datang
{
    [ComposerDependency(MessageIdentity.DatangServingAndNeighborParameters)]
    [ComposerProducerIdentity(ProducerIdentity.DatangDecoder)]
    [ComposerDependency(InformationElementIdentity.InternalUarfcnCheck)]
    [ComposerDependency(InformationElementIdentity.TdscdmaMaximumAllowedUplinkTxPower)]
    public class TdscdmaServingQrxLevelMinimumComposer : Shared.TdscdmaServingQrxLevelMinimumComposer
    {
        /// <summary>
        /// Fixed power subtracted from the stored maximum allowed uplink power when building the
        /// pathloss term.
        /// </summary>
        private const int MaxUETxPower = 24;

        /// <summary>
        /// Mirrors the integer carried by the UARFCN check element: 0 casts to VALID and 1 to
        /// INVALID, while any other integer casts without error but matches neither.
        /// </summary>
        private enum UarfcnValidity
        {
            VALID,
            INVALID
        }

        /// <summary>
        /// Last valid maximum allowed uplink power, with fractions dropped by the char cast; it
        /// stays 0 until one arrives, and 0 blocks the calculation.
        /// </summary>
        private char maxULTxPower;
        /// <summary>
        /// Null means no check has been received since the last pairing was consumed.
        /// </summary>
        private UarfcnValidity? uarfcnValidity;
        private DatangServingAndNeighborParameters datangServingAndNeighborParameters;

        public TdscdmaServingQrxLevelMinimumComposer()
        {
        }

        /// <summary>
        /// Runs the base task alongside three receivers so that each incoming message or element is
        /// routed to its own handler.
        /// </summary>
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                base.BaseComposerTask,

                ComposerTaskBuilder.Receive<DatangServingAndNeighborParameters>(
                    msg => msg.IsMessage(MessageIdentity.DatangServingAndNeighborParameters),
                    OnDatangServingAndNeighborParametersMessage),

                ComposerTaskBuilder.Receive<TdscdmaMaximumAllowedUplinkTxPower>(
                    ie => ie.IsInformationElement(InformationElementIdentity.TdscdmaMaximumAllowedUplinkTxPower),
                    OnTdscdmaMaximumAllowedUplinkTxPower),

                ComposerTaskBuilder.Receive<InternalUarfcnCheck>(
                    ie => ie.IsInformationElement(InformationElementIdentity.InternalUarfcnCheck),
                    OnInternalUarfcnCheck)
                );
        }

        protected override IComposer OnCreateDefault()
        {
            return new TdscdmaServingQrxLevelMinimumComposer();
        }

        private void OnDatangServingAndNeighborParametersMessage(DatangServingAndNeighborParameters msg)
        {
            // Only a message that decodes is kept; a failed decode leaves any pending check
            // waiting.
            if (msg.TryDecodeMessage())
            {
                this.datangServingAndNeighborParameters = msg;
                this.CreateIfReady();
            }
        }

        private void OnTdscdmaMaximumAllowedUplinkTxPower(TdscdmaMaximumAllowedUplinkTxPower ie)
        {
            // Out-of-context or invalid power elements are ignored, so the previous stored value
            // remains in use.
            if (ie.InContext)
            {
                if (ie.IsValid())
                {
                    this.maxULTxPower = (char)ie.ToDouble().Value;
                }
            }
        }

        private void OnInternalUarfcnCheck(InternalUarfcnCheck ie)
        {
            if (ie.InContext)
            {
                // A later check overwrites an earlier unconsumed one before pairing.
                this.uarfcnValidity = (UarfcnValidity)((InformationElement<InternalUarfcnCheck, int>)ie).Value;
                this.CreateIfReady();
            }
        }

        private void CreateIfReady()
        {
            if (this.datangServingAndNeighborParameters != null &&
                this.uarfcnValidity.HasValue)
            {
                var msg = this.datangServingAndNeighborParameters;
                // An invalid UARFCN or a missing RSCP or Srxlev part publishes nothing, yet both
                // fields are still cleared below.
                if (uarfcnValidity.GetValueOrDefault() == UarfcnValidity.VALID && msg.parameters.OptionalScell_PccpchRscp != null && msg.parameters.OptionalScell_Srxlev != null)
                {
                    int calculatedRxLevel = 0;
                    bool isValid = false;
                    int rscp_raw = msg.parameters.OptionalScell_PccpchRscp.Rscp.Rscp_raw;
                    // A raw RSCP of 255 skips the calculation and leaves isValid false, so the
                    // result is marked out of context.
                    if (rscp_raw != 255)
                    {
                        int srxlev = msg.parameters.OptionalScell_Srxlev.Srxlev;
                        // ULTXPowerRequest is not available, so ignoring.
                        int maxULTXPower = MaxUETxPower;
                        int minTXPowerRequest = 0;
                        // An Srxlev of 127, or no uplink power received yet, likewise leads to an
                        // out-of-context result.
                        if (srxlev != 127 && this.maxULTxPower > 0)
                        {
                            minTXPowerRequest = this.maxULTxPower;
                            // Rxlev = P-CCPCH_RSCP - Srxlev - pathloss
                            int negationOfPathloss = Math.Max((minTXPowerRequest - maxULTXPower), 0);
                            // Example: rscp_raw 40, srxlev 10 and stored power 30 give (40 - 116)
                            // - 10 - 6 = -92, which lies inside the accepted range.
                            calculatedRxLevel = ((rscp_raw - 116) - srxlev) - (negationOfPathloss);
                            // The range check also ensures that the sbyte cast below cannot
                            // overflow.
                            isValid = calculatedRxLevel >= -115 && calculatedRxLevel <= -25;
                        }
                    }
                    if (isValid)
                    {
                        base.CreateIfChanged(msg.UtcTime, (sbyte)calculatedRxLevel);
                    }
                    else
                    {
                        base.CreateOutOfContext(msg.UtcTime);
                    }
                }
                // Clearing both fields pairs each message with at most one check, so the next
                // result needs a fresh pair.
                this.uarfcnValidity = null;
                this.datangServingAndNeighborParameters = null;
            }
        }
    }
}
