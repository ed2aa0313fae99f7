/*
 * Turns decoded dedicated measurement messages into timing advance values for the GSM timing
 * advance base composer. Activation listens for either the base task or that message. The handler
 * checks two optional blocks independently, so one message can emit up to two results. In each
 * block a sentinel value produces an out-of-context record instead of a value.
 */
#region Using Directives



using System;

using NORRIRA.Refinement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Shared.RadioMeasurement;
using NORRIRA.Decoder.Messages.Datang;

#endregion



namespace NORRIRA.Refinement.Datang.RadioMeasurement
{
	
    [ComposerDependency(MessageIdentityValueSet.MSG_G_DATANG_GSM_DEDICATED_MEASUREMENT_INFORMATION)]
    [ComposerProducerIdentity(ProducerIdentityValueSet.P_DATANG)]
	public class TimingAdvanceComposer : GsmTimingAdvanceComposer
	{
	
	    protected override IComposerTask OnActivate()
	    {
	        return ComposerTaskBuilder.Choice(
                this.BaseComposerTask,
                ComposerTaskBuilder.Receive<DatangGsmDedicatedMeasurementInformation>(
	                msg => msg.IsMessage(MessageIdentityValueSet.MSG_G_DATANG_GSM_DEDICATED_MEASUREMENT_INFORMATION),
                    OnDatangGsmDedicatedMeasurementInformationMessage));
	    }
	
	
	    protected override NORRIRA.Domain.Refinement.IComposer OnCreateDefault()
	    {
	        return new TimingAdvanceComposer();
	    }
	   
        private void OnDatangGsmDedicatedMeasurementInformationMessage(
            DatangGsmDedicatedMeasurementInformation msg)
        {

            if (msg.TryDecodeMessage())
            {
                if (msg.parameters.OptionalTimingAdvance != null)
                {
                    // The UInt16 is promoted to int for the arithmetic below, so the division is
                    // integer division and drops remainders. For example, raw 257 gives (256 / 8)
                    // - 16 = 16, and every raw value from 257 to 264 gives the same 16.
                    UInt16 rawTimingAdvance =
                        msg.parameters.OptionalTimingAdvance.TimingAdvance_raw;

                    if (rawTimingAdvance == 65535)
                    {
                        // Coverage hole, use base uncertainty.
                        this.CreateOutOfContext(msg.UtcTime);
                    }
                    else
                    {
                        // See TS 125.469 v7.8.0 (2008-10) Table 10.4.1.4
                        byte timingAdvance = (byte)((((rawTimingAdvance) - 1) / 8) - 16);
                        this.Create(msg.UtcTime, timingAdvance);
                    }
                }

                // This block is checked whether or not the one above matched, so a message
                // carrying both blocks produces two records with the same UtcTime.
                if (msg.parameters.OptionalGsmDedicatedMeasurementInformation != null)
                {
                    byte timingAdvance =
                        msg.parameters.
                            OptionalGsmDedicatedMeasurementInformation.TimingAdvance;

                    // Here 255 plays the role that 65535 plays in the raw block. Any other value
                    // is passed on unconverted.
                    if (timingAdvance == 255)
                    {
                        this.CreateOutOfContext(msg.UtcTime);
                    }
                    else
                    {
                        this.Create(msg.UtcTime, timingAdvance);
                    }
                }
            }
        }
	}
}
