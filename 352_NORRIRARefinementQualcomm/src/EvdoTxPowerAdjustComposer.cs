/*
 * Produces EV-DO transmit power adjustments in whole dB from two Qualcomm message types, alongside
 * the base task. Reverse power control records are averaged in linear power. TX AGC messages give
 * the value of their last record in PA state 1, or an out-of-context marker when no record is in
 * that state.
 */
using System;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Shared;
namespace NORRIRA.Refinement.Qualcomm
{
	[ComposerDependency(IdentityRepository.MessageIdentity.Qualcomm_On1xEvdoTxAgc)]
	[ComposerDependency(IdentityRepository.MessageIdentity.Qualcomm_On1xEvdoReversePowerControl)]
	[ComposerProducerIdentity(IdentityRepository.ProducerIdentity.Qualcomm)]
	public class EvdoTxPowerAdjustComposer : global::NORRIRA.Refinement.Shared.EvdoTxPowerAdjustComposer
	{
		private const short NotValidTxPowerAdj = -128;
		protected override IComposerTask OnActivate()
		{
			return ComposerTaskBuilder.Choice(new IComposerTask[]
			{
				base.BaseComposerTask,
				ComposerTaskBuilder.Receive<Qualcomm1xEvdoReversePowerControl>((NORRIRA.DataModel.IIdentifiable msg) => msg.IsMessage(IdentityRepository.MessageIdentity.Qualcomm_On1xEvdoReversePowerControl), new ComposerHandler<Qualcomm1xEvdoReversePowerControl>(this.OnQualcomm1XEvdoReversePowerControl)),
				ComposerTaskBuilder.Receive<Qualcomm1xEvdoPower>((NORRIRA.DataModel.IIdentifiable msg) => msg.IsMessage(IdentityRepository.MessageIdentity.Qualcomm_On1xEvdoTxAgc), new ComposerHandler<Qualcomm1xEvdoPower>(this.OnQualcomm1xEvdoPower))
			});
		}
		protected override NORRIRA.Domain.Refinement.IComposer OnCreateDefault()
		{
			return new EvdoTxPowerAdjustComposer();
		}
		private void OnQualcomm1XEvdoReversePowerControl(Qualcomm1xEvdoReversePowerControl msg)
		{
			if (msg.TryDecodeMessage())
			{
				double num = 0.0;
				int num2 = 0;
				foreach (Qualcomm1xEvdoReversePowerControl.RecordsElement current in msg.Records)
				{
					// dB_x256 is in 1/256 dB. A record whose value, truncated toward zero to whole
					// dB, equals -128 is left out of both the sum and the count, so -128.5 dB is
					// skipped too.
					if ((short)(current.TxAdjust.dB_x256 / 256.0) != -128)
					{
						// Converts dB to linear power as 10^(dB/10), so the mean is taken on power
						// rather than on dB.
						float num3 = (float)(current.TxAdjust.dB_x256 / 256.0 / 10.0);
						float num4 = (float)Math.Pow(10.0, (double)num3);
						num += (double)num4;
						num2++;
					}
				}
				if (num2 > 0 && num > 0.0)
				{
					// Example: values of 0 and 2560 give 0 and 10 dB, which are linear 1 and 10.
					// Their mean is 5.5, and 10*log10(5.5) ≈ 7.40, stored as 7.
					short value = Convert.ToInt16(10.0 * Math.Log10(num / (double)num2));
					base.Create(msg.UtcTime, value);
				}
			}
		}
		private void OnQualcomm1xEvdoPower(Qualcomm1xEvdoPower msg)
		{
			if (msg.TryDecodeMessage())
			{
				int num = 0;
				short value = 0;
				foreach (IeQ_1xEvDoPowerContents current in msg.Contents)
				{
					// When several records are in PA state 1, the last one's value wins, truncated
					// toward zero to whole dB.
					if (current.PaState == 1)
					{
						num++;
						value = (short)(current.TxClosedLoopAdjust.dB_x256 / 256.0);
					}
				}
				if (num != 0)
				{
					base.Create(msg.UtcTime, value);
					return;
				}
				base.CreateOutOfContext(msg.UtcTime);
			}
		}
	}
}
