/*
 * Turns GSM downlink block vectors, in either the AMR or the TCH form, into BitErrorRateSub values
 * by summing bit errors over blocks that are both sub blocks and measured, then dividing by those
 * blocks' bit counts. The GsmChannelMode handler stores the latest element, and
 * CreateBitErrorRateSub reads it to size each block. A vector that arrives before any channel
 * mode, or while the stored one fails IsNotNullAndInContext, yields an out-of-context result, as
 * does an out-of-context vector.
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
    /// Composer that produces new BitErrorRateSub. A subset is the same as a sub block.
    /// </summary>
    [ComposerProducerIdentity((ProducerIdentity)StockProducerIdentity.RefinementComposer)]
    [ComposerDependency((InformationElementIdentity)StockIeIdentity.GsmAmrBlockDownlinkVector)]
    [ComposerDependency((InformationElementIdentity)StockIeIdentity.GsmTchBlockDownlinkVector)]
    [ComposerDependency((InformationElementIdentity)StockIeIdentity.GsmChannelMode)]
    public sealed class BitErrorRateSubComposer : NORRIRA.InformationElement.BitErrorRateSubComposer
    {
        /// <summary>
        /// Called when the composer should define its immediate behaviour.
        /// </summary>
        protected override IComposerTask OnActivate()
        {
            // The identity filters pick which element goes to which handler, and Choice handles
            // whichever element comes first.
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
            // The new composer holds no channel mode yet, so early vectors give out-of-context
            // results.
            return new BitErrorRateSubComposer();
        }

        /// <summary>
        /// Handler method for GsmAmrBlockDownlinkVector information elements.
        /// </summary>
        private void OnGsmAmrBlockDownlinkVector(IeGsmAmrBlockDownlinkVector ie)
        {
            // The vector's own context decides whether any sum is attempted. An out-of-context
            // vector still emits a result at its time.
            if(ie.InContext)
            {
                CreateBitErrorRateSub(ie.UtcTime, ie.Value);
            }
            else
            {
                CreateOutOfContext(ie.UtcTime);
            }
        }

        /// <summary>
        /// Handled the same way as the AMR form. Both kinds pass their value on as an
        /// IGsmBlockDownlinkVector.
        /// </summary>
        private void OnGsmTchBlockDownlinkVector(IeGsmTchBlockDownlinkVector ie)
        {
            if(ie.InContext)
            {
                CreateBitErrorRateSub(ie.UtcTime, ie.Value);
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
            // The stored element is replaced on every arrival, including out-of-context ones. It
            // is checked only when a vector is processed.
            LatestGsmChannelMode = ie;
        }

        private void CreateBitErrorRateSub(DataModel.UtcTime utcTime, Utility.IGsmBlockDownlinkVector blockVector)
        {
            // Bit counts depend on the channel mode, so without a usable one no sum is made.
            if (IsNotNullAndInContext(LatestGsmChannelMode))
            {
                var sumBits = 0;
                var sumErrors = 0;

                for (var i = 0; i < blockVector.Count; ++i)
                {
                    var block = blockVector.Get(i);
                    // Both flags are required. A measured block that is not a sub block is left
                    // out here, although the full-rate composer would count it.
                    if (block.IsSubBlock && block.MeasuredBlock)
                    {
                        var bits = blockVector.GetNumberOfBitsInBlock(LatestGsmChannelMode.ChannelModeValue, i);
                        // A -1 bit count drops the block's errors too, so errors and bits always
                        // come from the same blocks.
                        if (bits != -1)
                        {
                            sumErrors += block.BitErrors;
                            sumBits += bits;
                        }
                    }
                }

                // Reached when no block was a measured sub block or every such block returned -1.
                // An out-of-context result is given instead of dividing by zero.
                if (sumBits == 0)
                {
                    CreateOutOfContext(utcTime);
                }
                else
                {
                    // The cast to double avoids integer division. For example, 5 errors over 200
                    // bits gives 0.025, not a value scaled by 100.
                    var percentage = (double)sumErrors / sumBits;
                    Create(utcTime, new Utility.PercentageValue(percentage));
                }
            }
            else
            {
                CreateOutOfContext(utcTime);
            }
        }

        /// <summary>
        /// Null until the first GsmChannelMode arrives. Afterwards it holds the most recent one.
        /// </summary>
        private IeGsmChannelMode LatestGsmChannelMode { get; set; }
    }
}
