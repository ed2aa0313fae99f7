/*
 * Reports the downlink modulation and coding scheme for each codeword as the index of the
 * most-counted slot in per-MCS count arrays. Three message types, routed by OnActivate, feed this,
 * and each handler runs the same pattern on its own arrays. The pattern takes the maximum count,
 * looks up its first position, and reports both codeword indices, codeword 0 alone, or an
 * out-of-context record. Results go through the base CreateIfChanged methods.
 */
using System;
using System.Linq;
using NORRIRA.Core;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.HiSilicon;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement.Internal;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Shared;
namespace NORRIRA.Refinement.HiSilicon.LowLevelData
{
	[ComposerProducerIdentity(ProducerIdentity.HiSilicon),ComposerDependency(MessageIdentity.HiSiliconDlScheduleStaticInfo),ComposerDependency(MessageIdentity.HiSiliconLteLphyDtDemPdschMcsStatRpt),ComposerDependency(MessageIdentity.HiSiliconLteLphyDtDemPdschMcsStatRptCa)]
	public class EpsPdschModulationCodingSchemeComposer : global::NORRIRA.Refinement.Shared.EpsPdschModulationCodingSchemeComposer
	{
		protected override IComposerTask OnActivate()
		{
			return ComposerTaskBuilder.Choice(new IComposerTask[]
			{
				ComposerTaskBuilder.Receive<HiSiliconDlScheduleStaticInfo>((global::NORRIRA.DataModel.IIdentifiable msg) => msg.IsMessage(MessageIdentity.HiSiliconDlScheduleStaticInfo), new ComposerHandler<HiSiliconDlScheduleStaticInfo>(this.OnHiSiliconDlScheduleStaticInfo)),
				ComposerTaskBuilder.Receive<HiSiliconLteLphyDtDemPdschMcsStatRpt>((global::NORRIRA.DataModel.IIdentifiable msg) => msg.IsMessage(MessageIdentity.HiSiliconLteLphyDtDemPdschMcsStatRpt), new ComposerHandler<HiSiliconLteLphyDtDemPdschMcsStatRpt>(this.OnHiSiliconLteLphyDtDemPdschMcsStatRpt)),
				ComposerTaskBuilder.Receive<HiSiliconLteLphyDtDemPdschMcsStatRptCa>((global::NORRIRA.DataModel.IIdentifiable msg) => msg.IsMessage(MessageIdentity.HiSiliconLteLphyDtDemPdschMcsStatRptCa), new ComposerHandler<HiSiliconLteLphyDtDemPdschMcsStatRptCa>(this.OnHiSiliconLteLphyDtDemPdschMcsStatRptCa)),
				base.BaseComposerTask
			});
		}

		protected override global::NORRIRA.Domain.Refinement.IComposer OnCreateDefault()
		{
			return new EpsPdschModulationCodingSchemeComposer();
		}

		private void OnHiSiliconDlScheduleStaticInfo(HiSiliconDlScheduleStaticInfo msg)
		{
			if (msg.TryDecodeMessage())
			{
				// -1 marks a codeword whose MCS could not be determined.
				int num = -1;
				int num2 = -1;
				ushort num3 = 0;
				ushort num4 = 0;
				if (msg.Code0McsCount.Count > 0)
				{
					num3 = msg.Code0McsCount.Max<ushort>();
				}
				if (msg.Code1McsCount.Count > 0)
				{
					num4 = msg.Code1McsCount.Max<ushort>();
				}
				// A maximum of zero, which includes an empty array, means nothing was scheduled,
				// so that codeword keeps -1.
				if (num3 > 0)
				{
					// IndexOf returns the first position holding the maximum. For counts [0, 4, 9,
					// 9], the maximum is 9 and the reported index is 2, cast to byte.
					num = msg.Code0McsCount.ToList<ushort>().IndexOf(num3);
				}
				if (num4 > 0)
				{
					num2 = msg.Code1McsCount.ToList<ushort>().IndexOf(num4);
				}
				if (num > -1 && num2 > -1)
				{
					base.CreateIfChanged(msg.UtcTime, (byte)num, (byte)num2);
					return;
				}
				// Codeword 1 alone is never reported. Without a codeword 0 index, the handler
				// falls through to out of context.
				if (num > -1)
				{
					base.CreateIfChanged(msg.UtcTime, (byte)num);
					return;
				}
				base.CreateOutOfContext(msg.UtcTime);
			}
		}

		private void OnHiSiliconLteLphyDtDemPdschMcsStatRpt(HiSiliconLteLphyDtDemPdschMcsStatRpt msg)
		{
			// A decoded message whose statistics block is null is ignored entirely, with no
			// out-of-context record.
			if (msg.TryDecodeMessage() && msg.PdschMcsStatisticInformation != null)
			{
				int num = -1;
				int num2 = -1;
				uint num3 = 0U;
				if (msg.PdschMcsStatisticInformation.Cw0McsBufferArray.Count > 0)
				{
					num3 = msg.PdschMcsStatisticInformation.Cw0McsBufferArray.Max<uint>();
				}
				uint value = 0U;
				if (msg.PdschMcsStatisticInformation.Cw1McsBufferArray.Count > 0)
				{
					value = msg.PdschMcsStatisticInformation.Cw1McsBufferArray.Max<uint>();
				}
				if (num3 > 0U)
				{
					num = msg.PdschMcsStatisticInformation.Cw0McsBufferArray.ToList<uint>().IndexOf(num3);
				}
				if (value > 0U)
				{
					num2 = msg.PdschMcsStatisticInformation.Cw1McsBufferArray.ToList<uint>().IndexOf(value);
				}
				if (num > -1 && num2 > -1)
				{
					base.CreateIfChanged(msg.UtcTime, (byte)num, (byte)num2);
					return;
				}
				if (num > -1)
				{
					base.CreateIfChanged(msg.UtcTime, (byte)num);
					return;
				}
				base.CreateOutOfContext(msg.UtcTime);
			}
		}

		private void OnHiSiliconLteLphyDtDemPdschMcsStatRptCa(HiSiliconLteLphyDtDemPdschMcsStatRptCa msg)
		{
			if (!msg.TryDecodeMessage() || msg.PdschMcsStatisticInformationCa == null)
			{
				return;
			}
			uint num = 0U;
			uint num2 = 0U;
			// Only the first carrier entry is used. When it is flagged invalid, an out-of-context
			// record is written before any counts are examined.
			IePdschMcsStatisticInformationCa.PdschMcsStatisticInfoElement pdschMcsStatisticInfoElement = msg.PdschMcsStatisticInformationCa.PdschMcsStatisticInfo[0];
			if (pdschMcsStatisticInfoElement.IsCarrierValid == IsCarrierValid.Invalid)
			{
				base.CreateOutOfContext(msg.UtcTime);
				return;
			}
			if (pdschMcsStatisticInfoElement.Cw0McsBufferArray.Count > 0)
			{
				num = pdschMcsStatisticInfoElement.Cw0McsBufferArray.Max<uint>();
			}
			if (pdschMcsStatisticInfoElement.Cw1McsBufferArray.Count > 0)
			{
				num2 = pdschMcsStatisticInfoElement.Cw1McsBufferArray.Max<uint>();
			}
			int num3 = -1;
			int num4 = -1;
			if (num > 0U)
			{
				num3 = pdschMcsStatisticInfoElement.Cw0McsBufferArray.ToList<uint>().IndexOf(num);
			}
			if (num2 > 0U)
			{
				num4 = pdschMcsStatisticInfoElement.Cw1McsBufferArray.ToList<uint>().IndexOf(num2);
			}
			// Same reporting order as the other handlers: both codewords, then codeword 0 only,
			// then out of context.
			if (num3 > -1 && num4 > -1)
			{
				base.CreateIfChanged(msg.UtcTime, (byte)num3, (byte)num4);
				return;
			}
			if (num3 > -1)
			{
				base.CreateIfChanged(msg.UtcTime, (byte)num3);
				return;
			}
			base.CreateOutOfContext(msg.UtcTime);
		}
	}
}
