/*
 * Turns TD-SCDMA HSDPA HARQ statistics into HS-DSCH throughput events, converting the average kbps
 * figure to bits per second, and runs this handler alongside the inherited vendor task.
 */
using System;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Shared;
using NORRIRA.Domain.Refinement;

namespace NORRIRA.Refinement.Qualcomm
{
	[ComposerDependency(MessageIdentity.QualcommTdscdmaL1HsdpaHarqStatistics)]
	[ComposerProducerIdentity(ProducerIdentity.QualcommLncDecoder)]
	public class TdscdmaHsdschThroughputComposer : global::NORRIRA.Refinement.Shared.TdscdmaHsdschThroughputComposer
	{
		protected override IComposerTask OnActivate()
		{
			return ComposerTaskBuilder.Choice(
				ComposerTaskBuilder.Receive<QualcommTdscdmaL1HsdpaHarqStatistics>(msg => msg.IsMessage(MessageIdentity.QualcommTdscdmaL1HsdpaHarqStatistics), OnQualcommTdscdmaL1HsdpaHarqStatistics),
				base.VendorWithOnlyTotalThroughputComposerTask);
		}

		protected override IComposer OnCreateDefault()
		{
			return new TdscdmaHsdschThroughputComposer();
		}

		private void OnQualcommTdscdmaL1HsdpaHarqStatistics(QualcommTdscdmaL1HsdpaHarqStatistics msg)
		{
			if (msg.TryDecodeMessage())
			{
				// A version 3 payload takes precedence over a later-version one; if neither
				// payload is present, nothing is created.
				if (msg.OptionalVer3 != null)
				{
					// For example, 384 kbps becomes 384 * 1000 = 384000 bits per second.
					Throughput throughput = new Throughput((Double)(msg.OptionalVer3.bitrate_avg_kbps * 1000u), Unit.BitsPerSecond);
					base.Create(msg.UtcTime, throughput);
				}
				else if (msg.OptionalVerGt3 != null)
				{
					// Same conversion as above for payloads newer than version 3.
					Throughput throughput = new Throughput((Double)(msg.OptionalVerGt3.bitrate_avg_kbps * 1000u), Unit.BitsPerSecond);
					base.Create(msg.UtcTime, throughput);
				}
			}
		}
	}
}
