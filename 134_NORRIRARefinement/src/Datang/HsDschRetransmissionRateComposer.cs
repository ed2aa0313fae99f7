/*
 * Computes the share of received MAC-hs PDUs that were retransmissions from Datang radio parameter
 * messages and emits it as a percentage value, while also reacting to RAT indication messages.
 * OnActivate combines both handlers with the inherited base task in a Choice, so each arriving
 * message is dispatched to the receiver whose identity it matches. Both handlers do nothing when
 * decoding fails or the optional element they need is absent.
 */
using NORRIRA.Decoder.Messages.Datang;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.Refinement.Datang
{
    [ComposerDependency(MessageIdentity.DatangOtherRadioParametersGeneric)]
    [ComposerDependency(MessageIdentity.DatangRatIndicate)]
    [ComposerProducerIdentity(ProducerIdentity.DatangProducer_Current_Current)]
    public class HsDschRetransmissionRateComposer : Shared.HsDschRetransmissionRateComposer
    {
        /// <summary>
        /// Local mapping of the raw RAT byte; only UTRAN_Mode is ever compared against, so any
        /// value other than 0 counts as not UTRAN.
        /// </summary>
        enum DatangRatIndicator : byte
        {
            UTRAN_Mode = 0,
            GSM_Mode = 1
        }

        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                this.BaseComposerTask,
                ComposerTaskBuilder.Receive<DatangOtherRadioParametersGeneric>(delegate(IIdentifiable msg) { return msg.IsMessage(MessageIdentity.DatangOtherRadioParametersGeneric); }, this.OnDatangOtherRadioParametersGenericMessage),
                ComposerTaskBuilder.Receive<DatangRatIndicate>(delegate(IIdentifiable msg) { return msg.IsMessage(MessageIdentity.DatangRatIndicate); }, this.OnDatangRatIndicateMessage));
        }

        protected override Domain.Refinement.IComposer OnCreateDefault()
        {
            return new HsDschRetransmissionRateComposer();
        }

        void OnDatangOtherRadioParametersGenericMessage(DatangOtherRadioParametersGeneric msg)
        {
            if (msg.TryDecodeMessage())
            {
                IeOtherRadioParameters pars = msg.parameters;
                if (pars.OptionalHsdpaStatistics1 != null)
                {
                    ushort totalMacHsPdus = pars.OptionalHsdpaStatistics1.NumMacHsPdusReceived;

                    // A zero PDU total would make the ratio a division by zero, so that case falls
                    // through to CreateOutOfContext instead of Create.
                    if (totalMacHsPdus > 0)
                    {
                        ushort retxMacHsPdus = pars.OptionalHsdpaStatistics1.NumRetransmittedMacHsPdus;
                        // Example: 12 retransmitted out of 240 received PDUs gives 12 / 240 =
                        // 0.05.
                        double value = (double)retxMacHsPdus / (double)totalMacHsPdus;      // [0.0, 1.0]

                        this.Create(msg.UtcTime, new PercentageValue(value));
                        // The return skips the CreateOutOfContext call below, which is reached
                        // only when statistics are present but the received total is zero.
                        return;
                    }

                    this.CreateOutOfContext(msg.UtcTime);
                }
            }
        }

        void OnDatangRatIndicateMessage(DatangRatIndicate msg)
        {
            if (msg.TryDecodeMessage())
            {
                IeBasicRadioParameters pars = msg.parameters;
                if (pars.OptionalRatIndicate != null)
                {
                    // Any RAT other than UTRAN, such as GSM_Mode (1) or an undefined byte, calls
                    // CreateOutOfContext; a UTRAN indication or a missing RAT element emits
                    // nothing.
                    if ((DatangRatIndicator)pars.OptionalRatIndicate.Rat != DatangRatIndicator.UTRAN_Mode)
                    {
                        this.CreateOutOfContext(msg.UtcTime);
                    }
                }
            }
        }
    }
}
