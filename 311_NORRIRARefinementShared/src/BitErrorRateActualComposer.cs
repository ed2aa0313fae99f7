/*
 * Turns GSM downlink block vectors, in either the AMR or the TCH form, into BitErrorRateActual
 * values by dividing the bit errors of blocks flagged as sent by the bits those blocks hold.
 * OnActivate offers three receive handlers. The channel-mode handler only stores the latest
 * GsmChannelMode, and the two vector handlers read it through CreateBitErrorRateActual to look up
 * each block's bit count. A vector that comes before any channel mode, or while the stored one
 * fails IsNotNullAndInContext, gives an out-of-context result instead of a value.
 */
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using IeGsmChannelMode = NORRIRA.InformationElement.GsmChannelMode;
using IeGsmAmrBlockDownlinkVector = NORRIRA.InformationElement.GsmAmrBlockDownlinkVector;
using IeGsmTchBlockDownlinkVector = NORRIRA.InformationElement.GsmTchBlockDownlinkVector;
using IRefinementComposer = NORRIRA.Domain.Refinement.IComposer;

namespace NORRIRA.Refinement.Shared
{
    /// <summary>
    /// Composer that produces new BitErrorRateActual information elements.
    /// </summary>
    [ComposerProducerIdentity((ProducerIdentity)StockProducerIdentity.RefinementComposer)]
    [ComposerDependency((InformationElementIdentity)StockIeIdentity.GsmAmrBlockDownlinkVector)]
    [ComposerDependency((InformationElementIdentity)StockIeIdentity.GsmTchBlockDownlinkVector)]
    [ComposerDependency((InformationElementIdentity)StockIeIdentity.GsmChannelMode)]
    public sealed class BitErrorRateActualComposer : NORRIRA.InformationElement.BitErrorRateActualComposer
    {
        /// <summary>
        /// Called when the composer should define its immediate behaviour.
        /// </summary>
        protected override IComposerTask OnActivate()
        {
            // Each Receive pairs a .NET type with an identity filter, so an element of the right
            // type but a different identity is not routed to the handler. Choice lets whichever of
            // the three elements arrives next be handled.
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<IeGsmAmrBlockDownlinkVector>(
                   ie => ie.IsInformationElement((InformationElementIdentity)StockIeIdentity.GsmAmrBlockDownlinkVector),
                   OnGsmAmrBlockDownlinkVector),
                ComposerTaskBuilder.Receive<IeGsmTchBlockDownlinkVector>(
                   ie => ie.IsInformationElement((InformationElementIdentity)StockIeIdentity.GsmTchBlockDownlinkVector),
                   OnGsmTchBlockDownlinkVector),
                ComposerTaskBuilder.Receive<IeGsmChannelMode>(
                   ie => ie.IsInformationElement((InformationElementIdentity)StockIeIdentity.GsmChannelMode),
                   OnGsmChannelMode));
        }
        
        /// <summary>
        /// Method used to create a default instance of this composer, ie a composer that doesn't use any session information.
        /// </summary>
        protected override IRefinementComposer OnCreateDefault()
        {
            // The new instance has no stored channel mode, so its vectors give out-of-context
            // results until a GsmChannelMode is received.
            return new BitErrorRateActualComposer();
        }

        /// <summary>
        /// Handler method for GsmAmrBlockDownlinkVector information elements.
        /// </summary>
        private void OnGsmAmrBlockDownlinkVector(IeGsmAmrBlockDownlinkVector ie)
        {
            // An out-of-context vector is not dropped: it produces an out-of-context result
            // stamped with the vector's own time.
            if (ie.InContext)
            {
                CreateBitErrorRateActual(ie.UtcTime, ie.Value);
            }
            else
            {
                CreateOutOfContext(ie.UtcTime);
            }
        }

        /// <summary>
        /// Handled the same way as the AMR vector. Both kinds pass their value as the
        /// IGsmBlockDownlinkVector that CreateBitErrorRateActual sums over.
        /// </summary>
        private void OnGsmTchBlockDownlinkVector(IeGsmTchBlockDownlinkVector ie)
        {
            if (ie.InContext)
            {
                CreateBitErrorRateActual(ie.UtcTime, ie.Value);
            }
            else
            {
                CreateOutOfContext(ie.UtcTime);
            }
        }

        /// <summary>
        /// Handler method for GsmChannelMode information elements.
        /// </summary>
        private void OnGsmChannelMode(IeGsmChannelMode ie)
        {
            // The stored element is replaced on every arrival, even when the new one is out of
            // context. Its context is checked only later, when a vector is processed.
            LatestGsmChannelMode = ie;
        }

        private void CreateBitErrorRateActual(DataModel.UtcTime utcTime, Utility.IGsmBlockDownlinkVector blockVector)
        {
            // Without a usable channel mode, no block's bit count can be looked up, so the result
            // is out of context.
            if (IsNotNullAndInContext(LatestGsmChannelMode))
            {
                var sumBits = 0;
                var sumErrors = 0;

                for (var i = 0; i < blockVector.Count; ++i)
                {
                    var block = blockVector.Get(i);
                    // Only blocks flagged as sent count toward the actual rate. Any other block
                    // adds neither errors nor bits.
                    if (block.SentRadioBlock)
                    {
                        var bits = blockVector.GetNumberOfBitsInBlock(LatestGsmChannelMode.ChannelModeValue, i);
                        // A block whose bit count comes back as -1 for the current channel mode is
                        // skipped entirely, so its bit errors are not added either.
                        if (bits != -1)
                        {
                            sumErrors += block.BitErrors;
                            sumBits += bits;
                        }
                    }
                }

                // Reached when the vector is empty, no block was sent, or every sent block
                // returned -1. An out-of-context result is given here in place of dividing by
                // zero.
                if (sumBits == 0)
                {
                    CreateOutOfContext(utcTime);
                }
                else
                {
                    // The cast to double avoids integer division. The value is a fraction and is
                    // not scaled by 100: for example, 3 errors over 456 bits gives about 0.0066.
                    var percentage = (double)sumErrors / sumBits;
                    Create(utcTime, new Utility.PercentageValue(percentage));
                }
            }
            else
            {
                CreateOutOfContext(utcTime);
            }
        }

        private IeGsmChannelMode LatestGsmChannelMode { get; set; }
    }
}
