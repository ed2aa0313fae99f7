using System;

using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Utility;
using NORRIRA.IdentityRepository;

using NORRIRA.Decoder.Messages.Datang;

namespace NORRIRA.Refinement.Datang
{
    /// <summary>
    /// Subscribes to the generic radio-parameters message, the only source of the received and
    /// discarded MAC-hs PDU counts used here.
    /// </summary>
    [ComposerDependency(MessageIdentity.DatangOtherRadioParametersGeneric)]
    [ComposerProducerIdentity(ProducerIdentity.DatangMessageModel)]
    public class TdscdmaHsMacPduDiscardRateComposer : Shared.TdscdmaHsMacPduDiscardRateComposer
    {

        public TdscdmaHsMacPduDiscardRateComposer() { }

        /// <summary>
        /// Called when a transition is executed.
        /// </summary>
        protected override NORRIRA.Refinement.Composer.IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                    base.BaseComposerTask, // Always execute the base builder.   
                    ComposerTaskBuilder.Receive<DatangOtherRadioParametersGeneric>(
                        msg => msg.IsMessage(MessageIdentity.DatangOtherRadioParametersGeneric),
                        OnDatangOtherRadioParametersGenericMessage));
        }

        /// <summary>
        /// Method that needs to be overridden in the derived class.  It should be used
        /// to make a call to the default constructor of the derived class.
        /// </summary>
        protected override IComposer OnCreateDefault()
        {
            return new TdscdmaHsMacPduDiscardRateComposer();
        }

        /// <summary>
        /// Creates discarded divided by received as a ratio. For example, 5 discarded out of 200
        /// received gives 0.025. Nothing is created when decoding fails or the HSDPA statistics
        /// block is absent.
        /// </summary>
        void OnDatangOtherRadioParametersGenericMessage(DatangOtherRadioParametersGeneric msg)
        {

            if (msg.TryDecodeMessage() && (msg.parameters.OptionalHsdpaStatistics1 != null))
            {
                UInt16 nofPduRecv = msg.parameters.OptionalHsdpaStatistics1.NumMacHsPdusReceived;

                // A zero received count would make the float division yield NaN or infinity, so
                // that case marks the metric as having no value instead.
                if (nofPduRecv > 0)
                {
                    UInt16 nofPduDisc = msg.parameters.OptionalHsdpaStatistics1.NumMacHsPdusDiscardeded;

                    float result = (float)nofPduDisc / (float)nofPduRecv;

                    base.Create(msg.UtcTime, new PercentageValue(result, Unit.Unity));
                }
                else
                {
                    base.CreateOutOfContext(msg.UtcTime);
                    /// Legacy created 0, but we think 0% packet drop rate an inaccurate
                    /// value to create when we know that no packets have been received
                }
            }
        }
    }
}
