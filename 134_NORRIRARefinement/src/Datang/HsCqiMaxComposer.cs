/*
 * Publishes the maximum CQI from the HSDPA statistics of each Datang radio-parameter message. It
 * marks the value out of context when a RAT indication names a mode other than UTRAN. OnActivate
 * combines the inherited base task with receivers for the two Datang messages, and each handler
 * acts only on a message that decodes and contains the section it reads.
 */
namespace NORRIRA.Refinement.Datang
{
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Messages.Datang;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.Utility;

    [ComposerDependency(MessageIdentity.DATANG_RAT_INDICATION)]
    [ComposerProducerIdentity(ProducerIdentity.DATANG_ANALYZER_DECODER)]
    [ComposerDependency(MessageIdentity.DATANG_OTHER_RADIO_PARAMETERS_GENERIC)]
    public class HsCqiMaxComposer : Shared.HsCqiMaxComposer
    {      
        private enum DatangRatIndicator : byte
        {
            UTRAN_Mode = 0x00,
            GSM_Mode = 0x01
        }
        
        public HsCqiMaxComposer()
        { }
               
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                this.BaseComposerTask,
                ComposerTaskBuilder.Receive<DatangOtherRadioParametersGeneric>(
                    (msg) => { return msg.IsMessage(MessageIdentity.DATANG_OTHER_RADIO_PARAMETERS_GENERIC); },
                    this.OnDatangOtherRadioParametersGenericMessage),
                ComposerTaskBuilder.Receive<DatangRatIndicate>(
                    (msg) => { return msg.IsMessage(MessageIdentity.DATANG_RAT_INDICATION); },
                    this.OnDatangRatIndicateMessage));
        }
        
        protected override NORRIRA.Domain.Refinement.IComposer OnCreateDefault()
        {
            return new HsCqiMaxComposer();
        }
       
        private void OnDatangOtherRadioParametersGenericMessage(DatangOtherRadioParametersGeneric msg)
        {
            if (msg.TryDecodeMessage())
            {
                if (msg.parameters.OptionalHsdpaStatistics1 != null)
                {
                    // The raw CqiMax is passed on as an int with no range check or scaling. A
                    // message without HSDPA statistics produces no value at all.
                    this.Create(msg.UtcTime, (int)msg.parameters.OptionalHsdpaStatistics1.CqiMax);
                }
            }
        }

        private void OnDatangRatIndicateMessage(DatangRatIndicate msg)
        {
            if (msg.TryDecodeMessage())
            {
                var parameters = msg.parameters;

                if (parameters.OptionalRatIndicate != null)
                {
                    // Only a Rat byte equal to 0 counts as UTRAN; every other value, GSM or
                    // unknown, marks the CQI maximum out of context.
                    if (parameters.OptionalRatIndicate.Rat != (byte)DatangRatIndicator.UTRAN_Mode)
                    {
                        this.CreateOutOfContext(msg.UtcTime);
                    }
                }
            }
        }
    }
}
