/*
 * Turns GSM downlink block vectors, in either the AMR or the TCH form, into BitErrorRateFull
 * values: the bit errors of every block flagged as measured, divided by the bits those blocks hold
 * under the current channel mode. The GsmChannelMode handler keeps the latest element in
 * channelModeIe. Both vector handlers go through CreateBitErrorRateFull, which reads that field,
 * so a vector seen before any channel mode gives an out-of-context result. An EquipmentDisconnect
 * also emits an out-of-context result at its own time.
 */
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using IeGsmChannelMode = NORRIRA.InformationElement.GsmChannelMode;
using IeGsmAmrBlockDownlinkVector = NORRIRA.InformationElement.GsmAmrBlockDownlinkVector;
using IeGsmTchBlockDownlinkVector = NORRIRA.InformationElement.GsmTchBlockDownlinkVector;
using IeEquipmentDisconnect = NORRIRA.InformationElement.EquipmentDisconnect; 
using IRefinementComposer = NORRIRA.Domain.Refinement.IComposer;

namespace NORRIRA.Refinement.Shared
{
    /// <summary>
    /// Composer that produces new BitErrorRateFull information elements.
    /// </summary>
    [ComposerProducerIdentity((ProducerIdentity)StockProducerIdentity.RefinementComposer)]
    [ComposerDependency((InformationElementIdentity)StockIeIdentity.EquipmentDisconnect)]
    [ComposerDependency((InformationElementIdentity)StockIeIdentity.GsmAmrBlockDownlinkVector)]
    [ComposerDependency((InformationElementIdentity)StockIeIdentity.GsmTchBlockDownlinkVector)]
    [ComposerDependency((InformationElementIdentity)StockIeIdentity.GsmChannelMode)]
    public sealed class BitErrorRateFullComposer : NORRIRA.InformationElement.BitErrorRateFullComposer
    {
        /// <summary>
        /// Called when the composer should define its immediate behaviour.
        /// </summary>
        protected override IComposerTask OnActivate()
        {
            // Four receive handlers are offered, one for each ComposerDependency on the class,
            // including EquipmentDisconnect. Each filter also checks the identity, not just the
            // .NET type.
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<IeGsmAmrBlockDownlinkVector>(
                   ie => ie.IsInformationElement((InformationElementIdentity)StockIeIdentity.GsmAmrBlockDownlinkVector),
                   OnGsmAmrBlockDownlinkVector),
                ComposerTaskBuilder.Receive<IeGsmTchBlockDownlinkVector>(
                   ie => ie.IsInformationElement((InformationElementIdentity)StockIeIdentity.GsmTchBlockDownlinkVector),
                   OnGsmTchBlockDownlinkVector),
                ComposerTaskBuilder.Receive<IeGsmChannelMode>(
                   ie => ie.IsInformationElement((InformationElementIdentity)StockIeIdentity.GsmChannelMode),
                   OnGsmChannelMode),
                ComposerTaskBuilder.Receive<IeEquipmentDisconnect>(
                   ie => ie.IsInformationElement((InformationElementIdentity)StockIeIdentity.EquipmentDisconnect),
                   OnEquipmentDisconnect));
        }

        /// <summary>
        /// Method used to create a default instance of this composer, ie a composer that doesn't use any session information.
        /// </summary>
        protected override IRefinementComposer OnCreateDefault()
        {
            // The fresh instance starts with channelModeIe null, so it cannot emit a value until a
            // channel mode arrives.
            return new BitErrorRateFullComposer();
        }
        
        private void OnEquipmentDisconnect(IeEquipmentDisconnect ie)
        {
            // The output is marked out of context at the disconnect time. channelModeIe is not
            // cleared here, so a later vector still uses the mode stored before the disconnect.
            CreateOutOfContext(ie.UtcTime);
        }

        private void OnGsmChannelMode(IeGsmChannelMode ie)
        {
            // The field is overwritten on each arrival whatever the element's context. The context
            // check happens only when a vector is summed.
            channelModeIe = ie;
        }

        private void CreateBitErrorRateFull(DataModel.UtcTime utcTime, Utility.IGsmBlockDownlinkVector vector)
        {
            // The channel mode is needed to look up each block's bit count, so without one that
            // passes this check the result is out of context.
            if(IsNotNullAndInContext(channelModeIe))
            {
                var sumBits = 0;
                var sumErrors = 0;

                for (var i = 0; i < vector.Count; ++i)
                {
                    var block = vector.Get(i);
                    // The full rate counts every block flagged as measured, not only the blocks
                    // flagged as sent, which is what the actual-rate composer counts.
                    if (block.MeasuredBlock)
                    {
                        var bits = vector.GetNumberOfBitsInBlock(channelModeIe.ChannelModeValue, i);
                        // A -1 bit count skips the block completely, keeping errors and bits
                        // paired so that the ratio only covers blocks that were sized.
                        if (bits != -1)
                        {
                            sumErrors += block.BitErrors;
                            sumBits += bits;
                        }
                    }
                }

                // An empty vector, no measured blocks, or only -1 counts all leave sumBits at 0.
                // An out-of-context result is given then instead of dividing by zero.
                if (sumBits == 0)
                {
                    CreateOutOfContext(utcTime);
                }
                else
                {
                    // The cast to double keeps the fraction. For example, 12 errors over 1000 bits
                    // yields 0.012, passed to PercentageValue unscaled.
                    var percentage = (double)sumErrors / sumBits;
                    Create(utcTime, new Utility.PercentageValue(percentage));
                }
            }
            else
            {
                CreateOutOfContext(utcTime);
            }
        }

        private void OnGsmAmrBlockDownlinkVector(IeGsmAmrBlockDownlinkVector ie)
        {
            // An out-of-context vector still emits an out-of-context result at its own time.
            if (ie.InContext)
            {
                CreateBitErrorRateFull(ie.UtcTime, ie.Value);                
            }
            else
            {
                CreateOutOfContext(ie.UtcTime);
            }
        }

        private void OnGsmTchBlockDownlinkVector(IeGsmTchBlockDownlinkVector ie)
        {
            if (ie.InContext)
            {
                CreateBitErrorRateFull(ie.UtcTime, ie.Value);
            }
            else
            {
                CreateOutOfContext(ie.UtcTime);
            }
        }

        /// <summary>
        /// Holds the last GsmChannelMode received, whatever its context. It is null until the first
        /// one arrives.
        /// </summary>
        private IeGsmChannelMode channelModeIe;
    }
}
