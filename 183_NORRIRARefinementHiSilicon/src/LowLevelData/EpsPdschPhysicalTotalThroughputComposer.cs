/*
 * Computes total downlink PDSCH physical throughput in kbit/s from three kinds of decoded reports,
 * passing each value to the base class's Create. Two kinds give per-codeword bit totals, which are
 * summed and divided by a reporting period. Two request message types set that period in one
 * shared field, which starts at 1 ms. The carrier aggregation report instead divides the bits of
 * its valid carriers by the real time since the previous such report, tracked in a second field.
 */
using System;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.HiSilicon;
using NORRIRA.Domain;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Shared;

namespace NORRIRA.Refinement.HiSilicon.LowLevelData
{
	/// <summary>
	/// Calculates the number of physical downlink bits received on the Physical Downlink Shared Channel (PDSCH) in total
	/// </summary>
	[ComposerProducerIdentity((ProducerIdentity)65337)]
	[ComposerDependency(MessageIdentity.HiSiliconPhyDlThroughputInfo)]
	[ComposerDependency(MessageIdentity.HiSiliconLteDlThroughputInformation)]
	[ComposerDependency(MessageIdentity.HiSiliconPhyDlThroughputInfoRequest)]
	[ComposerDependency(MessageIdentity.HiSiliconLteDlThroughputInformationCa)]
	[ComposerDependency(MessageIdentity.HiSiliconLteDlThroughputRequest)]
	public class EpsPdschPhysicalTotalThroughputComposer : NORRIRA.Refinement.Shared.EpsPdschPhysicalTotalThroughputComposer
	{
		/// <summary>
		/// Shared by both non-CA data handlers; the most recent decoded request of either kind with
		/// a positive period sets it.
		/// </summary>
		private uint messageReportingPeriodInMs = 1;

		/// <summary>
		/// UTC time of the last decoded carrier aggregation message; it is null until the first
		/// one, which therefore only starts the timing.
		/// </summary>
		private UtcTime previousTime = null;

		protected override IComposerTask OnActivate()
		{
			return ComposerTaskBuilder.Choice(
				ComposerTaskBuilder.Receive<HiSiliconPhyDlThroughputInfo>((IIdentifiable msg) => msg.IsMessage(MessageIdentity.HiSiliconPhyDlThroughputInfo),
						OnPhyDlThroughputInfo),
				ComposerTaskBuilder.Receive<HiSiliconPhyDlThroughputInfoRequest>((IIdentifiable msg) => msg.IsMessage(MessageIdentity.HiSiliconPhyDlThroughputInfoRequest),
						OnPhyDlThroughputInfoRequest),
				ComposerTaskBuilder.Receive<HiSiliconLteDlThroughputInformation>((IIdentifiable msg) => msg.IsMessage(MessageIdentity.HiSiliconLteDlThroughputInformation),
						OnLteDlThroughputInformation),
				ComposerTaskBuilder.Receive<HiSiliconLteDlThroughputInformationCa>((IIdentifiable msg) => msg.IsMessage(MessageIdentity.HiSiliconLteDlThroughputInformationCa),
						OnLteDlThroughputInformationCa),
				ComposerTaskBuilder.Receive<HiSiliconLteDlThroughputRequest>((IIdentifiable msg) => msg.IsMessage(MessageIdentity.HiSiliconLteDlThroughputRequest), 
						OnLteDlThroughputRequest),
				base.SharedComposerTask);
		}

		protected override IComposer OnCreateDefault()
		{
			return new EpsPdschPhysicalTotalThroughputComposer();
		}

		private void OnPhyDlThroughputInfo(HiSiliconPhyDlThroughputInfo msg)
		{
			if (msg.TryDecodeMessage())
			{
				// Codeword 0 and 1 bits are added, then turned into bits per ms, which equals
				// kbit/s.
				Throughput throughput = new Throughput(((double)(msg.Cw0TotalBitNum + msg.Cw1TotalBitNum)) / messageReportingPeriodInMs, Unit.KiloBitPerSecond);
				base.Create(msg.UtcTime, throughput);
			}
		}

		private void OnPhyDlThroughputInfoRequest(HiSiliconPhyDlThroughputInfoRequest msg)
		{
			if (msg.TryDecodeMessage() && msg.ReportPeriod > 0)
			{
				messageReportingPeriodInMs = msg.ReportPeriod;
			}
		}

		private void OnLteDlThroughputInformation(HiSiliconLteDlThroughputInformation msg)
		{
			if (msg.TryDecodeMessage())
			{
				Throughput throughput = new Throughput(((double)(msg.DlThroughputInformation.CW0TotalBitNum + msg.DlThroughputInformation.CW1TotalBitNum)) / messageReportingPeriodInMs, Unit.KiloBitPerSecond);
				base.Create(msg.UtcTime, throughput);
			}
		}

		private void OnLteDlThroughputInformationCa(HiSiliconLteDlThroughputInformationCa msg)
		{
			if (msg.TryDecodeMessage())
			{
				// No interval exists before the first CA message, so nothing is reported for it.
				if (previousTime != null)
				{
					long temp = 0;
					bool hasCarrier0 = false;
					// Only carriers flagged valid contribute; hasCarrier0 becomes true as soon as
					// any one does.
					foreach (IeDlThroughputInformationCa.DlThroughhputInfoCaElement info in msg.DlThroughputInformationCa.DlThroughhputInfoCa)
					{
						if (info.IsCarrierValid == IsCarrierValid.Valid)
						{
							hasCarrier0 = true;
							temp += info.CW0TotalBitNum + info.CW1TotalBitNum;
						}
					}
					// If every carrier is invalid, an out-of-context entry is created instead of a
					// throughput.
					if (hasCarrier0)
					{
						// For example, valid carriers with 40000 and 20000 bits and 100 ms since
						// the previous message give 600 kbit/s.
						TimeSpan realSpan = msg.UtcTime - previousTime;
						base.Create(msg.UtcTime, new Throughput(((double)temp) / realSpan.TotalMilliseconds, Unit.KiloBitPerSecond));
					}
					else
						base.CreateOutOfContext(msg.UtcTime);
				}
				
				// Updated for every decoded CA message, including those with no valid carrier, so
				// the next interval is measured from here.
				previousTime = msg.UtcTime;
			}
		}

		private void OnLteDlThroughputRequest(HiSiliconLteDlThroughputRequest msg)
		{
			if (msg.TryDecodeMessage())
			{
				if (msg.ReportPeriod > 0)
				{
					messageReportingPeriodInMs = msg.ReportPeriod;
				}
			}
		}
	}
}
