/*
 * Emits TD-SCDMA UE transmit power from channel parameter messages. It produces out-of-context
 * records when the raw power is 255, or when a RAT indicate message carries any RAT byte other
 * than 0. Activation offers the base task plus these two receivers.
 */
#region Using Directives



using System;

using NORRIRA.Business;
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
    public class TdscdmaUeTxPowerComposer : Shared.TdscdmaUeTxPowerComposer
	{
	    protected override IComposerTask OnActivate()
	    {
	        return ComposerTaskBuilder.Choice(
                this.BaseComposerTask,
                ComposerTaskBuilder.Receive<DatangTdscdmaCurrentChannelParameters>(
                    msg => msg.IsMessage(MessageIdentityValueSet.MSG_G_DATANG_TDSCDMA_CURRENT_CHANNEL_PARAMETERS),
                    OnDatangTdscdmaCurrentChannelParametersMessage),
                ComposerTaskBuilder.Receive<DatangRatIndicate>(
                    msg => msg.IsMessage(MessageIdentityValueSet.MSG_G_DATANG_RAT_INDICATE),
                    OnDatangRatIndicateMessage));
	    }
	
	    protected override NORRIRA.Domain.Refinement.IComposer OnCreateDefault()
	    {
	        return new TdscdmaUeTxPowerComposer();
	    }

        private void OnDatangTdscdmaCurrentChannelParametersMessage(DatangTdscdmaCurrentChannelParameters msg)
        {
            if (msg.TryDecodeMessage() && msg.parameters.OptionalTransmittedPower != null)
            {
                Byte rawTransmitterPower =
                    msg.parameters.OptionalTransmittedPower.TransmittedPower_raw;

                if (255 == rawTransmitterPower)
                {
                    this.CreateOutOfContext(msg.UtcTime);
                }
                else
                {
                    // The offset is applied in float arithmetic. For example, raw 71 gives 0, raw
                    // 95 gives 24, and raw 0 gives -71.
                    TdscdmaUeTxPower uePower =
                        new TdscdmaUeTxPower(rawTransmitterPower - 71.0f);
                    this.Create(msg.UtcTime, uePower);
                }
            }
        }

        private void OnDatangRatIndicateMessage(DatangRatIndicate msg)
        {
            if (msg.TryDecodeMessage())
            {
                IeBasicRadioParameters currParam = msg.parameters;

                if (currParam.OptionalRatIndicate != null)
                {
                    // 0 is the value the sibling composers name UtranMode. Any other RAT byte
                    // yields an out-of-context record.
                    if (currParam.OptionalRatIndicate.Rat != 0x00)
                    {
                        this.CreateOutOfContext(msg.UtcTime);
                    }
                }
            }
        }
	}
}
