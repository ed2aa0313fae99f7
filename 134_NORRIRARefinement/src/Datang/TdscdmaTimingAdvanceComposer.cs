/*
 * Converts TD-SCDMA timing advance from channel parameter messages into a double value for the
 * shared base composer. It emits out-of-context records on the coverage-hole sentinel, or when a
 * RAT indicate message reports anything other than UTRAN. Activation offers the base task plus
 * these two receivers.
 */
#region Using Directives




using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Datang;
using NORRIRA.Refinement.Shared;
using NORRIRA.Decoder.Messages.Datang;

#endregion



namespace NORRIRA.Refinement.Datang
{
    [ComposerDependency(MessageIdentityValueSet.MSG_G_DATANG_TDSCDMA_CURRENT_CHANNEL_PARAMETERS)]
    [ComposerDependency(MessageIdentityValueSet.MSG_G_DATANG_RAT_INDICATE)]
    [ComposerProducerIdentity(ProducerIdentityValueSet.P_DATANG)]
	public class TdscdmaTimingAdvanceComposer : Shared.TdscdmaTimingAdvanceComposer
	{
        /// <summary>
        /// Only UTRAN_Mode is compared against. Any other RAT byte is treated as leaving UTRAN.
        /// </summary>
        private enum DatangRatIndicator
        {
            UTRAN_Mode = 0,
            GSM_Mode = 1
        }
	
	    protected override IComposerTask OnActivate()
	    {
	        return ComposerTaskBuilder.Choice(
                this.BaseComposerTask,
                ComposerTaskBuilder.Receive<DatangTdscdmaCurrentChannelParameters>(
	                msg => msg.IsMessage(MessageIdentityValueSet.MSG_G_DATANG_TDSCDMA_CURRENT_CHANNEL_PARAMETERS),
	                OnDatangTdscdmaCurrentChannelParametersMessage),
                ComposerTaskBuilder.Receive<DatangRatIndicate>(
                    msg => msg.IsMessage(MessageIdentityValueSet.MSG_G_DATANG_RAT_INDICATE),
                    OnDatangRatIndicateMessage)
	        );
	    }
	
	    protected override NORRIRA.Domain.Refinement.IComposer OnCreateDefault()
	    {
	        return new TdscdmaTimingAdvanceComposer();
	    }
	    
        private void OnDatangTdscdmaCurrentChannelParametersMessage(DatangTdscdmaCurrentChannelParameters msg)
        {
            if (msg.TryDecodeMessage())
            {
                if (msg.parameters.OptionalTimingAdvance != null)
                {
                    // Holding the raw value as a double keeps fractions in the division below. For
                    // example, raw 261 gives 260 / 8 = 32.5, and then 16.5.
                    double rawTimingAdvance = msg.parameters.OptionalTimingAdvance.TimingAdvance_raw;

                    // The raw value is a whole number, so comparing it with 65535 as a double is
                    // exact.
                    if (65535 == rawTimingAdvance)
                    {
                        // Coverage hole, use base uncertainty.
                        this.CreateOutOfContext(msg.UtcTime);
                    }
                    else
                    {
                        // See TS 125.469 v7.8.0 (2008-10) Table 10.4.1.4
                        double timingAdvance = ((rawTimingAdvance - 1) / 8) - 16;
                        this.Create(msg.UtcTime, timingAdvance);
                    }
                }
            }
        }

        /// <summary>
        /// RAT 0 produces nothing, any other RAT value produces an out-of-context record, and a
        /// missing RAT block is ignored.
        /// </summary>
        private void OnDatangRatIndicateMessage(DatangRatIndicate msg)
        {
            if (msg.TryDecodeMessage())
            {
                IeBasicRadioParameters currParam = msg.parameters;

                if (currParam.OptionalRatIndicate != null)
                {
                    if (currParam.OptionalRatIndicate.Rat != (byte)DatangRatIndicator.UTRAN_Mode)
                    {
                        this.CreateOutOfContext(msg.UtcTime);
                    }
                }
            }
        }
	}
}
