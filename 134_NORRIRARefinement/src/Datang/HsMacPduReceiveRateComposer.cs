/*
 * Reports the MAC-hs PDU receive rate from Datang radio parameter messages as a throughput in
 * kbit/s, and handles RAT indication messages alongside it. The activation task is a Choice over
 * the inherited base task and two receivers, one per message identity, matching the two
 * ComposerDependency attributes. When the statistics element is missing, no output is produced.
 */
using NORRIRA.DataModel;
using NORRIRA.Business;
using NORRIRA.Decoder.Messages.Datang;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.Refinement.Datang
{
    [ComposerProducerIdentity(ProducerIdentity.DatangProducer_Current_Current)]
    [ComposerDependency(MessageIdentity.DatangRatIndicate)]
    [ComposerDependency(MessageIdentity.DatangOtherRadioParametersGeneric)]
    public class HsMacPduReceiveRateComposer : Shared.HsMacPduReceiveRateComposer
    {
        enum DatangRatIndicator : byte
        {
            UTRAN_Mode = 0,
            GSM_Mode = 1
        }

        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                BaseComposerTask,
                ComposerTaskBuilder.Receive<DatangOtherRadioParametersGeneric>(delegate(IIdentifiable msg) { return msg.IsMessage(MessageIdentity.DatangOtherRadioParametersGeneric); },
                    OnDatangOtherRadioParametersGenericMessage),
                ComposerTaskBuilder.Receive<DatangRatIndicate>(delegate(IIdentifiable msg) { return msg.IsMessage(MessageIdentity.DatangRatIndicate); },
                    OnDatangRatIndicateMessage));
        }

        protected override Domain.Refinement.IComposer OnCreateDefault()
        {
            return new HsMacPduReceiveRateComposer();
        }

        void OnDatangOtherRadioParametersGenericMessage(DatangOtherRadioParametersGeneric msg)
        {
            if (msg.TryDecodeMessage())
            {
                if (msg.parameters.OptionalHsdpaStatistics2 != null)
                {
                    // The bps field is divided by 1000.0 to match the kbitPerSec unit, so 384000
                    // bps becomes 384.0; the floating-point divisor keeps fractional kbit/s.
                    Throughput value = new Throughput(msg.parameters.OptionalHsdpaStatistics2.MacHsPduReceiveRate_bps / 1000.0, Unit.kbitPerSec);

                    this.Create(msg.UtcTime, value);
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
                    // Non-UTRAN RAT values call CreateOutOfContext; a UTRAN indication or a
                    // missing RAT element produces no output.
                    if ((DatangRatIndicator)pars.OptionalRatIndicate.Rat != DatangRatIndicator.UTRAN_Mode)
                    {
                        this.CreateOutOfContext(msg.UtcTime);
                    }
                }
            }
        }
    }

}
