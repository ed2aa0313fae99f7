/*
 * Turns each decoded uplink block report into one percentage: the share of counted blocks that are
 * classed as silent, passed to Create with the message time. The receive task is offered alongside
 * the base class task. The handler picks a counting routine from the latest GSM channel mode. All
 * routines add to the same two counters and read and write m_isSending, which persists across
 * messages, so how a block is classed can depend on blocks earlier in this report or in previous
 * ones.
 */
namespace NORRIRA.Refinement.EMP
{
	using Business;
	using Composer;
	using DataModel;
	using Decoder.Framework.MessageIdentification;
	using Decoder.Messages.Internal;
	using Decoder.Messages.BraneNia;
	using Domain.Refinement;
	using IdentityRepository;

	using ManagedPhoneType = Refinement.Shared.GsmDtxRateUplinkComposer;

	[ComposerProducerIdentity(ProducerIdentity.EMP)]
	[ComposerDependency(MessageIdentity.LlGprsBlockReportUL)]
	public class GsmDtxRateUplinkComposer : ManagedPhoneType
	{
		/// <summary>
		/// True while the stream is treated as sending. It starts true and is updated block by
		/// block, so each report's result depends on the state left by the report before it.
		/// </summary>
		private bool m_isSending;

		public GsmDtxRateUplinkComposer()
		{
			m_isSending = true;
		}

		protected override IComposerTask OnActivate()
		{
			return ComposerTaskBuilder.Choice(
				new IComposerTask[]
				{
					ComposerTaskBuilder.Receive<TvpPhBlockReportUL>(msg => msg.IsMessage(MessageIdentity.LlGprsBlockReportUL),
						this.OnTvpPhBlockReportULMessage),
					BaseComposerTask
				});
		}

		/// <summary>
		/// Returns a fresh instance whose m_isSending starts true, so no state from this instance
		/// carries over.
		/// </summary>
		protected override IComposer OnCreateDefault()
		{
			return new GsmDtxRateUplinkComposer();
		}

		private void OnTvpPhBlockReportULMessage(TvpPhBlockReportUL msg)
		{
			int NrOfBlocks;
			int NrOfSilentBlocks;

			if (msg.TryDecodeMessage() && msg.OptionalbqTchAmrBase != null)
			{
				// These checks return for every mode, including V3 to V6, which never read the
				// frame type array. Nothing is emitted then.
				if (msg.OptionaltchNonAmrUlFrameType == null || !LatestGsmChannelMode.IsNotNullAndIsValid())
				{
					return;
				}

				NrOfBlocks = 0;
				NrOfSilentBlocks = 0;

				// Modes not listed leave both counters at zero, so the guard below emits nothing
				// for them.
				switch (LatestGsmChannelMode.ChannelModeValue)
				{
					case GsmChannelModeValue.SpeechV1WithoutDtxFR:
					case GsmChannelModeValue.SpeechV2WithoutDtxFR:
						HandleV1orV2(msg, ref NrOfBlocks, ref NrOfSilentBlocks);
						break;

					case GsmChannelModeValue.SpeechV3WithoutDtxFR:
					case GsmChannelModeValue.SpeechV4WithoutDtxFR:
					case GsmChannelModeValue.SpeechV5WithoutDtxFR:
					case GsmChannelModeValue.SpeechV6WithoutDtxFR:
						HandleV3toV6(msg, ref NrOfBlocks, ref NrOfSilentBlocks);
						break;
				}

				if (NrOfBlocks > 0)
				{
					// The guard above prevents division by zero. The product is an integer but the
					// division is done in double, so 2 silent out of 3 blocks gives 200 / 3.0 =
					// 66.67.
					Create(msg.UtcTime, (NrOfSilentBlocks * 100) / (double)NrOfBlocks);
				}
			}
		}

		/// <summary>
		/// Walks the block type option array and the frame type array in step and stops at the end
		/// of the shorter one. A block is counted only when its option is 1; any other option only
		/// resets m_isSending. Frame type 3 counts as silent and clears the flag, 1 counts as
		/// silent only while the flag is clear, 0 sets it, and other values are counted but never
		/// silent. Example: types 3, 1, 0, 1 give 4 blocks and 2 silent.
		/// </summary>
		private void HandleV1orV2(TvpPhBlockReportUL msg, ref int nrOfBlocks, ref int nrOfSilentBlocks)
		{
			var Iterator = msg.OptionalbqTchAmrBase.BlockTypeOptionArray.GetEnumerator();
			var SPiterator = msg.OptionaltchNonAmrUlFrameType.FrameTypeArray.GetEnumerator();

			while (Iterator.MoveNext() && SPiterator.MoveNext())
			{
				if (Iterator.Current != 1)
				{
					m_isSending = true;
					continue;
				}

				nrOfBlocks++;

				switch (SPiterator.Current)
				{
					case 1:
						if (!m_isSending)
						{
							nrOfSilentBlocks++;
						}

						break;
					case 0:
						m_isSending = true;
						break;
					case 3:
						nrOfSilentBlocks++;
						m_isSending = false;
						break;
				}
			}
		}

		/// <summary>
		/// Runs the full-rate routine and then the half-rate routine when their arrays are present.
		/// If both are present, their counts add up and the flag left by the first feeds the
		/// second.
		/// </summary>
		private void HandleV3toV6(TvpPhBlockReportUL msg, ref int nrOfBlocks, ref int nrOfSilentBlocks)
		{
			if (msg.OptionalbqTchAmrUlBlTypeOptionF != null)
			{
				this.HandleOptionF(msg, ref nrOfBlocks, ref nrOfSilentBlocks);
			}

			if (msg.OptionalbqTchAmrUlBlTypeOptionH != null)
			{
				this.HandleOptionH(msg, ref nrOfBlocks, ref nrOfSilentBlocks);
			}
		}

		private void HandleOptionF(
			TvpPhBlockReportUL msg,
			ref int nrOfBlocks,
			ref int nrOfSilentBlocks)
		{
			var iterator = msg.OptionalbqTchAmrBase.BlockTypeOptionArray.GetEnumerator();
			var ulFrameIterator = msg.OptionalbqTchAmrUlBlTypeOptionF.blockTypeArray.GetEnumerator();

			while (iterator.MoveNext() && ulFrameIterator.MoveNext())
			{
				if (iterator.Current != 1)
				{
					m_isSending = true;
					continue;
				}

				nrOfBlocks++;

				// The default branch takes back the increment above, so values outside the listed
				// cases leave the block count unchanged.
				switch ((TvpAmrBlockTypeFullRateDownlink)ulFrameIterator.Current)
				{
					case TvpAmrBlockTypeFullRateDownlink.SpeechGoodFR:
					case TvpAmrBlockTypeFullRateDownlink.SpeechDegradedFR:
					case TvpAmrBlockTypeFullRateDownlink.SpeechBadErrorFR:
					case TvpAmrBlockTypeFullRateDownlink.SpeechBadUncorrectableFR:
					case TvpAmrBlockTypeFullRateDownlink.FORBIDDEN:
					case TvpAmrBlockTypeFullRateDownlink.InvalidBoundaryFR:
					case TvpAmrBlockTypeFullRateDownlink.InvalidInterferenceFR:
						nrOfSilentBlocks++;
						m_isSending = false;
						break;

					case TvpAmrBlockTypeFullRateDownlink.SpeechGoodSidFR:
						m_isSending = true;
						break;

					// Clears the flag without counting this block as silent.
					case TvpAmrBlockTypeFullRateDownlink.SpeechComFr:
						m_isSending = false;
						break;

					// These count as silent only while the flag is clear, so they extend a silent
					// run without changing the flag.
					case TvpAmrBlockTypeFullRateDownlink.NotTransmitted:
					case TvpAmrBlockTypeFullRateDownlink.Reserved:
						if (m_isSending)
						{
							break;
						}

						nrOfSilentBlocks++;
						break;

					default:
						nrOfBlocks--;
						break;
				}
			}
		}

		private void HandleOptionH(TvpPhBlockReportUL msg, ref int nrOfBlocks, ref int nrOfSilentBlocks)
		{
			var iterator = msg.OptionalbqTchAmrBase.BlockTypeOptionArray.GetEnumerator();
			var hrIterator = msg.OptionalbqTchAmrUlBlTypeOptionH.blockTypeArray.GetEnumerator();

			while (iterator.MoveNext() && hrIterator.MoveNext())
			{
				if (iterator.Current != 1)
				{
					m_isSending = true;
					continue;
				}

				nrOfBlocks++;

				// As in the full-rate routine, unlisted values fall to the default branch and are
				// not counted as blocks.
				switch ((TvpAmrBlockTypeHalfRateDownlink)hrIterator.Current)
				{
					case TvpAmrBlockTypeHalfRateDownlink.SpeechGoodHr:
					case TvpAmrBlockTypeHalfRateDownlink.SpeechDegradedHr:
					case TvpAmrBlockTypeHalfRateDownlink.SpeechBadErrorHr:
						// These blocks count as silent only while the flag is clear, and they
						// never set it back.
						if (m_isSending)
						{
							break;
						}

						nrOfSilentBlocks++;
						break;
					case TvpAmrBlockTypeHalfRateDownlink.NotTransmitted:
					case TvpAmrBlockTypeHalfRateDownlink.VoiceSidUpdateHr:
					case TvpAmrBlockTypeHalfRateDownlink.SpeechGoodSidHr:
					case TvpAmrBlockTypeHalfRateDownlink.SpeechGoodDummyHr:
					case TvpAmrBlockTypeHalfRateDownlink.SpeechGoodNoDataHr:
					case TvpAmrBlockTypeHalfRateDownlink.SpeechBadErrorSidHr:
					case TvpAmrBlockTypeHalfRateDownlink.SpeechBadErrorDummyHr:
					case TvpAmrBlockTypeHalfRateDownlink.SpeechBadErrorNoDataHr:
						m_isSending = false;
						nrOfSilentBlocks++;
						break;
					// SidFirst sets the flag and InHandoverHr clears it; neither adds a silent
					// block.
					case TvpAmrBlockTypeHalfRateDownlink.SidFirst:
						m_isSending = true;
						break;
					case TvpAmrBlockTypeHalfRateDownlink.InHandoverHr:
						m_isSending = false;
						break;
					default:
						nrOfBlocks--;
						break;
				}
			}
		}
	}
}
