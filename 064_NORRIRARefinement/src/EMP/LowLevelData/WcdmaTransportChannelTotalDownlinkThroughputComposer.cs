/*
 * Turns each decoded transport channel bitrate report into one downlink throughput value in kbps
 * by summing received bits over the report's content elements. TRCHINFO and RACH/FACH elements add
 * their downlink rx_bits only when no uplink part is present. HSDPA elements add their own rx_bits
 * while a running HSDPA bits and blocks total is non-zero. An element whose FULL part is missing
 * ends handling of the whole message with nothing created, and a report that sums to zero produces
 * no value.
 */
using NORRIRA.Business;
using NORRIRA.Decoder.Messages.BraneNia;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Shared;

namespace NORRIRA.Refinement.EMP.LowLevelData
{
	[ComposerProducerIdentity(ProducerIdentity.Emp)]
	[ComposerDependency(MessageIdentity.SonyEricsson_TvpTransportChannelBitrateReport)]
	public class WcdmaTransportChannelTotalDownlinkThroughputComposer : Shared.WcdmaTransportChannelTotalDownlinkThroughputComposer
	{
		/// <summary>
		/// Activate the composer task.
		/// </summary>
		protected override IComposerTask OnActivate()
		{
            return ComposerTaskBuilder.Choice(
				BaseComposerTask,
				ComposerTaskBuilder.Receive<TvpTransportChannelBitrateReport>(
					msg => msg.IsMessage(MessageIdentity.SonyEricsson_TvpTransportChannelBitrateReport),
					OnTvpTransportChannelBitrateReport));
		}
		
		/// <summary>
		/// Create default.
		/// </summary>
		protected override IComposer OnCreateDefault()
		{
			return new WcdmaTransportChannelTotalDownlinkThroughputComposer();
		}

		private void OnTvpTransportChannelBitrateReport(TvpTransportChannelBitrateReport msg) 
		{
			double throughput = 0.0;
			// Set to true when an element has an uplink part and to false when it has only a
			// downlink part. An element with neither keeps the previous element's value, so the
			// flag carries across loop iterations.
			bool ValidBlockCount = false;

			uint numberOfBitsTotal = 0;
			// These HSDPA totals run across all elements of the message and only decide whether an
			// HSDPA element adds its bits.
			ushort numberOfPreviousBlocksTotal = 0;

			if (!msg.TryDecodeMessage())
			{
				return;
			}

			foreach (TvpTransportChannelBitrateReport.ContentsElement content in msg.Contents) 
			{
				bool hasBlockCount = false;
				bool isHsdpaContent = false;
				uint numberOfBits = 0;
				ushort numberOfBlocks = 0;
				ushort crcErrors = 0;

				if (content.OptionalTRCHINFO != null)
				{
					hasBlockCount = true;
					if (content.OptionalTRCHINFO.OptionalFULL == null)
					{
						// Returning here instead of continuing drops the throughput already summed
						// for earlier elements, so no value is created for this message.
						return;
					}

					if (content.OptionalTRCHINFO.OptionalFULL.OptionalUL != null)
						ValidBlockCount = true;
					else if (content.OptionalTRCHINFO.OptionalFULL.OptionalDL != null)
						ValidBlockCount = false;

					if (!ValidBlockCount && content.OptionalTRCHINFO.OptionalFULL.OptionalDL != null)
					{
						numberOfBits = content.OptionalTRCHINFO.OptionalFULL.OptionalDL.rx_bits;
						numberOfBlocks = content.OptionalTRCHINFO.OptionalFULL.OptionalDL.rx_blocks;
						crcErrors = content.OptionalTRCHINFO.OptionalFULL.OptionalDL.rx_crcErrors;
					}
				}
				else if (content.OptionalTRCHINFO_HSDPA != null)
				{
					isHsdpaContent = true;
					ValidBlockCount = false;
					if (content.OptionalTRCHINFO_HSDPA.OptionalFULL_HSDPA != null)
					{
						numberOfBits = content.OptionalTRCHINFO_HSDPA.OptionalFULL_HSDPA.rx_bits;
						numberOfBitsTotal += content.OptionalTRCHINFO_HSDPA.OptionalFULL_HSDPA.rx_bits;
						numberOfPreviousBlocksTotal += content.OptionalTRCHINFO_HSDPA.OptionalFULL_HSDPA.rx_blocks;
					}
					else
					{
						// An HSDPA element without its FULL part resets both totals, so it adds
						// nothing itself and later HSDPA elements count from this point on.
						numberOfBitsTotal = 0;
						numberOfPreviousBlocksTotal = 0;
					}
				}
				else if (content.OptionalRachFach != null)
				{
					hasBlockCount = true;
					if (content.OptionalRachFach.OptionalFULL == null)
					{
						return;
					}

					if (content.OptionalRachFach.OptionalFULL.OptionalUL != null)
						ValidBlockCount = true;
					else if (content.OptionalRachFach.OptionalFULL.OptionalDL != null)
						ValidBlockCount = false;

					if (!ValidBlockCount && content.OptionalRachFach.OptionalFULL.OptionalDL != null)
					{
						numberOfBits = content.OptionalRachFach.OptionalFULL.OptionalDL.rx_bits;
						numberOfBlocks = content.OptionalRachFach.OptionalFULL.OptionalDL.rx_blocks;
						crcErrors = content.OptionalRachFach.OptionalFULL.OptionalDL.rx_crcErrors;
					}
				}

				// Erroneous Block Count
				if (hasBlockCount && numberOfBlocks + crcErrors + (long)numberOfBits > 0)
				{
					// Dividing by 1000 gives kbps, so a downlink element with 2000 rx_bits adds
					// 2.0.
					double throughputPayload = numberOfBits / 1000.0;
					if (!ValidBlockCount)
					{
						throughput += throughputPayload;
					}
				}

				// Throughput Payload
				if (isHsdpaContent && numberOfPreviousBlocksTotal + numberOfBitsTotal > 0)
				{
					// Each HSDPA element adds its own bits, so elements of 1000
					// and 2000 bits add 1 + 2 = 3 kbps.
					throughput += numberOfBits / 1000.0;
				}
			}

			if (throughput > 0.0) 
			{
				Create(msg.UtcTime, new Throughput(throughput, Unit.Bitrate_kbps));
			}
		}
	}
}
