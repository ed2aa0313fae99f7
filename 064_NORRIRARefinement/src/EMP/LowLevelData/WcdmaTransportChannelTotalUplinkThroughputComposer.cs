/*
 * Turns each decoded transport channel bitrate report into one uplink throughput value in kbps.
 * TRCHINFO and RACH/FACH elements add their uplink tx_bits when an uplink part is present. EUL
 * elements feed a bits total that accumulates across the message, and that total is added to the
 * throughput. An element missing its FULL part ends handling of the message with nothing created,
 * and only a positive sum is emitted.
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
	public class WcdmaTransportChannelTotalUplinkThroughputComposer : Shared.WcdmaTransportChannelTotalUplinkThroughputComposer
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
			return new WcdmaTransportChannelTotalUplinkThroughputComposer();
		}

		private void OnTvpTransportChannelBitrateReport(TvpTransportChannelBitrateReport msg) 
		{
			double throughput = 0.0;
			bool ValidBlockCount = false;
			double throughputPayload;

			// These are declared outside the loop, so the EUL totals and isEulContent persist
			// across all elements. Once an EUL element has been seen, each later element adds the
			// current EUL bits total whenever the totals are non-zero.
			uint numberOfEulBitsTotal = 0;
			ushort eulpreviousNumberOfBLocks = 0;
			bool isEulContent = false;

			if (!msg.TryDecodeMessage())
			{
				return;
			}

			foreach (TvpTransportChannelBitrateReport.ContentsElement content in msg.Contents) 
			{
				bool hasBlockCount = false;
				uint numberOfBitsTotal = 0;
				ushort crcErrors = 0;

                // Normal U2Data Tranmissions
				if (content.OptionalTRCHINFO != null) 
				{
					hasBlockCount = true;
					if (content.OptionalTRCHINFO.OptionalFULL == null)
					{
						return;
					}

					if (content.OptionalTRCHINFO.OptionalFULL.OptionalUL != null)
						ValidBlockCount = true;
					else if (content.OptionalTRCHINFO.OptionalFULL.OptionalDL != null)
						ValidBlockCount = false;

					if (ValidBlockCount)
					{
						numberOfBitsTotal = content.OptionalTRCHINFO.OptionalFULL.OptionalUL.tx_bits;
						// The tx_blocks count is kept in crcErrors, where together with the bits
						// it decides whether the element passes the check below.
						crcErrors = content.OptionalTRCHINFO.OptionalFULL.OptionalUL.tx_blocks;
					}
				}
                // Nr of Bits for e-dch transmissions.
				else if (content.OptionalEul != null) 
				{
					isEulContent = true;
					ValidBlockCount = true;
					if (content.OptionalEul.OptionalData != null) 
					{
						numberOfEulBitsTotal += content.OptionalEul.OptionalData.NoOfBits;
						eulpreviousNumberOfBLocks += content.OptionalEul.OptionalData.NoOfBlocks;
					}
					else
					{
						// An EUL element without data resets both totals, so nothing is added for
						// it and later EUL elements count from here.
						numberOfEulBitsTotal = 0;
						eulpreviousNumberOfBLocks = 0;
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

					if (ValidBlockCount)
					{
						numberOfBitsTotal = content.OptionalRachFach.OptionalFULL.OptionalUL.tx_bits;
						crcErrors = content.OptionalRachFach.OptionalFULL.OptionalUL.tx_blocks;
					}
				}

				// Erroneous Block Count
				if (hasBlockCount && crcErrors + numberOfBitsTotal > 0)
				{
					throughputPayload = numberOfBitsTotal / 1000.0;

					// Sum all message contents
					if (ValidBlockCount)
						throughput += throughputPayload;
				}

				if (isEulContent && eulpreviousNumberOfBLocks + numberOfEulBitsTotal > 0)
				{
					// The division is done in single precision, and the running total is added
					// rather than only this element's bits. EUL elements of 1000 and 2000 bits add
					// 1 and then 3, giving 4 kbps.
					throughput += (float)numberOfEulBitsTotal / 1000f;
				}
			}

			if (throughput > 0.0) 
			{
				Create(msg.UtcTime, new Throughput(throughput, Unit.Bitrate_kbps));
			}
		}
	}
}
