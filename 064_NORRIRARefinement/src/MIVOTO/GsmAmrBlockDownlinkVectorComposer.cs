/*
 * Turns downlink block-quality reports into a per-block AMR vector information element, and does
 * so only while the GSM channel mode is AMR. The channel mode and timeslot IEs set the gating flag
 * and the reference timeslot. Each block report is then copied into a vector whose item 22 is held
 * for the SACCH, and codec modes, block types and CI are filled in around that slot. The full-rate
 * and half-rate paths run a DTX state machine over the items, and its fields carry over from one
 * report to the next. A non-AMR channel mode resets that state and marks the IE out of context; a
 * handover only marks it out of context.
 */
namespace NORRIRA.Refinement.MIVOTO
{
	using System;
	using System.Collections.Generic;
	using System.Diagnostics.CodeAnalysis;
	using System.Diagnostics;
	using System.Linq;

	using NORRIRA.Business;
	using NORRIRA.Decoder.Framework.MessageIdentification;
	using NORRIRA.Decoder.Messages.L3;
	using NORRIRA.Decoder.Messages.BraneNia;
	using NORRIRA.DataModel;
	using NORRIRA.Domain.Refinement;
	using NORRIRA.IdentityRepository;
	using NORRIRA.InformationElement;
	using NORRIRA.Refinement.Composer;
	using NORRIRA.Refinement.MIVOTO;
	using NORRIRA.Refinement.Utility;

	/// <summary>
	/// Derives from the InformationElement composer of the same name. The dependency attributes
	/// below list the IEs and messages that OnActivate routes to handlers.
	/// </summary>
	[ComposerProducerIdentity(MivotoProducerIdentity.GsmAmrBlockDownlinkVectorComposer)]

	//
	// Notify that there is a dependency between this composer and these information elements
	//
	[ComposerDependency(InformationElementIdentity.GsmChannelMode)]
	[ComposerDependency(InformationElementIdentity.GsmTimeslot)]

	//
	// Notify that there is a dependency between this composer and these messages
	//
	[ComposerDependency(MessageIdentity.HandoverCommand)]
	[ComposerDependency(MessageIdentity.TvpPhBlockReportDl)]
	public class GsmAmrBlockDownlinkVectorComposer : NORRIRA.InformationElement.GsmAmrBlockDownlinkVectorComposer
	{
		/// <summary>
		/// Any non-negative blockIndex % 8 falls in 0..7, so this value never matches a block.
		/// While it is stored, no block is treated as an expected SID update position.
		/// </summary>
		private const int InvalidExpectedSidUpdateIndexModulo8 = 8;

		/// <summary>
		/// Stays null until a timeslot IE arrives; CorrectTimeslot compares the report's timeslot
		/// against this.
		/// </summary>
		private GsmTimeslot gsmTimeslot;
		/// <summary>
		/// Starts false, so every block report is dropped until an in-context AMR channel mode has
		/// been received.
		/// </summary>
		private bool correctChannelMode;

		/// <summary>
		/// Holds the last narrowband codec mode that was not noDataReceivedForFrame; a block that
		/// reports no mode is given this one instead.
		/// </summary>
		private TvpAmrCodecMode lastKnownCmiDlAmrNb = TvpAmrCodecMode.noDataReceivedForFrame;
		/// <summary>
		/// The wideband counterpart of the field above, where a mode of 15 is the value that gets
		/// substituted.
		/// </summary>
		private byte lastKnownCmiDlAmrWb = 15;
		/// <summary>
		/// DTX state shared by both rate paths and kept across reports. Two consecutive GoodData
		/// blocks that are both not bad frames set it; SID, unmeasured and similar blocks clear it.
		/// </summary>
		private bool transmitOn;
		/// <summary>
		/// The blockIndex % 8 position at which a SID update is expected, or the invalid sentinel.
		/// </summary>
		private int expectedSidUpdateIndexModulo8 = InvalidExpectedSidUpdateIndexModulo8;
		/// <summary>
		/// The type of the previous block and its bad-frame flag. GoodData uses both to decide
		/// whether transmission has restarted.
		/// </summary>
		private AmrBlockTypeIndicationValue previousBlockType = AmrBlockTypeIndicationValue.NoDataReceived;
		private bool previousIbfi = true;

		#region Building task

		// Triggered when active and some information element or message is received
		// Build a task that react on some combinations of messages/ie's and emits new ie's conditionally
		protected override IComposerTask OnActivate()
		{
			// Dispatches each incoming message or IE to its handler by identity.
			return ComposerTaskBuilder.Choice(
				ComposerTaskBuilder.Receive<TvpPhBlockReportDL>(msg => msg.IsMessage(MessageIdentity.TvpPhBlockReportDl), this.OnTvpPhBlockReportDL),

				// Message
				ComposerTaskBuilder.Receive<HandoverCommand>(msg => msg.IsMessage(MessageIdentity.HandoverCommand), this.OnHandoverCommandMessage),

				ComposerTaskBuilder.Receive<GsmChannelMode>(ie => ie.IsInformationElement(InformationElementIdentity.GsmChannelMode), this.OnGsmChannelMode),

				ComposerTaskBuilder.Receive<GsmTimeslot>(ie => ie.IsInformationElement(InformationElementIdentity.GsmTimeslot), this.OnGsmTimeslot));
		}

		// This method has to be here to work.
		protected override IComposer OnCreateDefault()
		{
			// A fresh instance starts from the field initialisers: no timeslot, AMR mode not seen,
			// and DTX state at its reset values.
			return new GsmAmrBlockDownlinkVectorComposer();
		}

		private void OnTvpPhBlockReportDL(TvpPhBlockReportDL msg)
		{
			// Nothing is emitted unless the channel mode is AMR and the message decodes.
			if (!this.correctChannelMode || !msg.TryDecodeMessage())
			{
				return;
			}

			// A vector is only built when at least one codec mode indication, narrowband or
			// wideband, is present.
			if (msg.OptionalAmrCmi == null && msg.OptionalAmrWbCmi == null)
			{
				return;
			}

			// The report counts as full rate whenever it carries no half-rate block types,
			// including when it carries no block types at all.
			bool isFullRate = (msg.OptionalAmrHalfRateBlockType != null) ? false : true;

			GsmAmrBlockDownlinkVectorValue blockVector = new GsmAmrBlockDownlinkVectorValue(isFullRate);
			bool amrWbUsed = false;

			// With no TCH base part there is no timeslot to check, so the timeslot is taken as
			// correct. With one, it is correct only if it equals a valid stored timeslot.
			blockVector.CorrectTimeslot = true;

			if (msg.OptionalTchDownlinkBase != null)
			{
				blockVector.CorrectTimeslot = false;

				if (this.gsmTimeslot != null && this.gsmTimeslot.IsValid() && this.gsmTimeslot.Value == msg.OptionalTchDownlinkBase.TimeslotMode.Timeslot)
				{
					blockVector.CorrectTimeslot = true;
				}
			}

			if (msg.OptionalTchDownlinkBase != null)
			{
				for (int i = 0; i < msg.OptionalTchDownlinkBase.block.Count; ++i)
				{
					// Report block i fills item i for i < 22 and item i + 1 after that, which
					// leaves item 22 for the SACCH values written below. For example, block 22
					// lands in item 23, and a 24-block report fills items 0 to 24, the 25 that
					// UpdateBlockVector checks for.
					int itemIndex = (i < 22) ? i : i + 1;

					blockVector.Items[itemIndex].BadFrameIndicator = msg.OptionalTchDownlinkBase.block[i].BFI == 1;
					blockVector.Items[itemIndex].BitErrors = msg.OptionalTchDownlinkBase.block[i].nrOfBitErrors;
				}

				blockVector.Items[22].BitErrors = msg.OptionalTchDownlinkBase.nrOfBitErrorsSacch;
				blockVector.Items[22].BadFrameIndicator = msg.OptionalTchDownlinkBase.BFI == 1;
			}

			// Codec modes need the TCH base part because its BFI and bit-error values drive the
			// resets of the last known mode.
			if (msg.OptionalAmrCmi != null && msg.OptionalTchDownlinkBase != null)
			{
				this.HandleNarrowBand(msg, blockVector);
			}

			// If both indications are present, the wideband pass runs second, so its AmrCodec
			// values overwrite the narrowband ones. amrWbUsed also switches the DTX logic to the
			// plain BFI.
			if (msg.OptionalAmrWbCmi != null && msg.OptionalTchDownlinkBase != null)
			{
				amrWbUsed = true;
				this.HandleWideBand(msg, blockVector);
			}

			// When both block type arrays are present, the full-rate one wins.
			if (msg.OptionalAmrFullRateBlockType != null)
			{
				this.HandleFullRate(msg, blockVector, amrWbUsed);
			}
			else if (msg.OptionalAmrHalfRateBlockType != null)
			{
				this.HandleHalfRate(msg, blockVector, amrWbUsed);
			}

			if (msg.OptionalAmrCi != null && msg.OptionalAmrCi.amrCI.Count > 0)
			{
				int i = 0;

				// Item 22 gets 0xFF rather than a report value. CI entries use the same index skip
				// as the blocks, so entry 22 goes to item 23.
				blockVector.Items[22].AmrCi = 0xFF;

				foreach (byte cmi in msg.OptionalAmrCi.amrCI)
				{
					if (i < 22)
					{
						blockVector.Items[i].AmrCi = cmi;
					}
					else
					{
						blockVector.Items[i + 1].AmrCi = cmi;
					}

					++i;
				}
			}

			// Emits the finished vector stamped with the report's time.
			this.Create(msg.UtcTime, blockVector);
		}

		private void HandleHalfRate(TvpPhBlockReportDL msg, GsmAmrBlockDownlinkVectorValue blockVector, bool amrWbUsed)
		{
			int count = 0;
			// Item 22 is set to DataError the first time i reaches 22. From then on, entry i is
			// written to item i + 1, matching the skip used for the block qualities.
			for (int i = 0; i < msg.OptionalAmrHalfRateBlockType.blockTypeArray.Count; ++i)
			{
				TvpAmrBlockTypeHalfRateDownlink blockType = msg.OptionalAmrHalfRateBlockType.blockTypeArray[i];

				if (i == 22)
				{
					count = 1;
					blockVector.Items[i].BlockType = AmrBlockTypeIndicationValue.DataError;
				}

				blockVector.Items[i + count].BlockType = TvpAmrBlockTypeHalfRateDownlinkToGenericEnum.Lookup(blockType);
			}

			this.UpdateBlockSentHalfrate(blockVector, amrWbUsed);
		}

		private void HandleFullRate(TvpPhBlockReportDL msg, GsmAmrBlockDownlinkVectorValue blockVector, bool amrWbUsed)
		{
			// Works like the half-rate mapping, but also records the undiluted full-rate block
			// type. The generic table merges some types, for example Erasure into NoDataReceived,
			// while this one keeps them apart.
			int count = 0;

			for (int i = 0; i < msg.OptionalAmrFullRateBlockType.blockTypeArray.Count; ++i)
			{
				TvpAmrBlockTypeFullRateDownlink blockType = msg.OptionalAmrFullRateBlockType.blockTypeArray[i];

				if (i == 22)
				{
					count = 1;
					blockVector.Items[i].BlockType = AmrBlockTypeIndicationValue.DataError;
				}

				blockVector.Items[i + count].BlockType = TvpAmrBlockTypeFullrateDownlinkToGenericEnum.Lookup(blockType);
				blockVector.Items[i + count].BlockTypeFullRateAmr = TvpAmrBlockTypeFullrateDownlinkToAmrFullRateBlockTypeEnum.Lookup(blockType);
			}

			this.UpdateBlockSentFullrate(blockVector, amrWbUsed);
		}

		private void HandleWideBand(TvpPhBlockReportDL msg, GsmAmrBlockDownlinkVectorValue blockVector)
		{
			int count = 0;

			// Only positions that have both a quality block and a codec mode are processed.
			int maxIndex = Math.Min(msg.OptionalTchDownlinkBase.block.Count, msg.OptionalAmrWbCmi.CodecMode.Count);

			for (int i = 0; i < maxIndex; ++i)
			{
				IeBlockQualityTchAmrDlBase.blockElement block = msg.OptionalTchDownlinkBase.block[i];

				byte cmode = msg.OptionalAmrWbCmi.CodecMode[i];

				// A bad frame with 127 bit errors clears the remembered mode before substitution.
				// For example, with a remembered mode of 3, such a block reporting 15 resolves to
				// 15, not 3.
				if ((block.BFI == 1) && (block.nrOfBitErrors == 127))
				{
					this.lastKnownCmiDlAmrWb = 15;
				}

				if (i == 22)
				{
					count = 1;
					blockVector.Items[i].AmrCodec = AmrCodecValue.NotApplicable;
				}

				// A mode of 15 is replaced by the remembered one; any other mode becomes the new
				// remembered mode. For example, the sequence 2, 15, 15 resolves to 2, 2, 2.
				if (cmode == 15)
				{
					cmode = this.lastKnownCmiDlAmrWb;
				}
				else
				{
					this.lastKnownCmiDlAmrWb = cmode;
				}

				blockVector.Items[i + count].AmrCodec = NORRIRA.Refinement.EMP.EmpUtility.AmrWbCodecModeToAmrCodecValue.Lookup(cmode);
			}
		}

		private void HandleNarrowBand(TvpPhBlockReportDL msg, GsmAmrBlockDownlinkVectorValue blockVector)
		{
			int count = 0;

			// Works like the wideband pass, but uses the narrowband enum and its
			// noDataReceivedForFrame value.
			int maxIndex = Math.Min(msg.OptionalTchDownlinkBase.block.Count, msg.OptionalAmrCmi.codecModeArray.Count);

			for (int i = 0; i < maxIndex; ++i)
			{
				IeBlockQualityTchAmrDlBase.blockElement block = msg.OptionalTchDownlinkBase.block[i];
				TvpAmrCodecMode cmode = msg.OptionalAmrCmi.codecModeArray[i];

				if ((block.BFI == 1) && (block.nrOfBitErrors == 127))
				{
					// A bad frame with 127 bit errors clears the remembered mode only at the first
					// or last processed position, not in the middle of the report.
					if (i == 0 || i == maxIndex - 1)
					{
						this.lastKnownCmiDlAmrNb = TvpAmrCodecMode.noDataReceivedForFrame;
					}
				}

				if (i == 22)
				{
					count = 1;
					blockVector.Items[i].AmrCodec = AmrCodecValue.NotApplicable;
				}

				if (cmode == TvpAmrCodecMode.noDataReceivedForFrame)
				{
					cmode = this.lastKnownCmiDlAmrNb;
				}
				else
				{
					this.lastKnownCmiDlAmrNb = cmode;
				}

				blockVector.Items[i + count].AmrCodec = NORRIRA.Refinement.EMP.EmpUtility.AmrNbCodecModeToAmrCodecValue.Lookup(cmode);
			}
		}

		/// <summary>
		/// Through the Conditional attributes, calls to this method are dropped at compile time
		/// unless DEBUG or CREATE_DEBUG_IE is defined. When the AmrBlocks debug key is enabled, it
		/// emits a debug IE whose trace text is empty.
		/// </summary>
		[SuppressMessage("Microsoft.Performance", "CA1822", Justification = "Not possible to make this method static")]
		[Conditional("DEBUG"), Conditional("CREATE_DEBUG_IE")]
		private void CreateDebugInformationElement(UtcTime utcTime, GsmAmrBlockDownlinkVectorValue blockVector)
		{
			if (Composer.IsDebugInformationKeyEnabled(DebugInformationKey.AmrBlocks))
			{
				string trace = string.Empty;

				NORRIRA.Business.DebugInformation value = new NORRIRA.Business.DebugInformation(DebugInformationKey.AmrBlocks, trace);

				NORRIRA.InformationElement.DebugInformation.Create(utcTime, ProviderCompoundIdentity.Empty, value);
			}
		}

		#endregion

		private void OnHandoverCommandMessage(HandoverCommand msg)
		{
			// Just to make sure that the next value we use is set to null.
			this.CreateOutOfContext(msg.UtcTime);
		}

		/// <summary>
		/// Restores every piece of per-block state to its field initialiser. Only the channel-mode
		/// handler calls this; it does not touch the stored timeslot.
		/// </summary>
		private void Reset()
		{
			this.lastKnownCmiDlAmrNb = TvpAmrCodecMode.noDataReceivedForFrame;
			this.lastKnownCmiDlAmrWb = 15;
			this.transmitOn = false;
			this.expectedSidUpdateIndexModulo8 = InvalidExpectedSidUpdateIndexModulo8;
			this.previousBlockType = AmrBlockTypeIndicationValue.NoDataReceived;
			this.previousIbfi = true;
		}

		/// <summary>
		/// Maps full-rate report types onto the generic enum the DTX logic switches on. Several
		/// report types share a target, for example SidUr with SidUpdate and SpeechDegraded with
		/// SpeechBad. A key missing from the table yields NoDataReceived.
		/// </summary>
		private static class TvpAmrBlockTypeFullrateDownlinkToGenericEnum
		{
			private static Dictionary<TvpAmrBlockTypeFullRateDownlink, AmrBlockTypeIndicationValue> table;
			public static AmrBlockTypeIndicationValue Lookup(TvpAmrBlockTypeFullRateDownlink key)
			{
				AmrBlockTypeIndicationValue value = AmrBlockTypeIndicationValue.NoDataReceived;
				if (!table.TryGetValue(key, out value))
				{
					value = AmrBlockTypeIndicationValue.NoDataReceived;
				}
				return value;
			}

			static TvpAmrBlockTypeFullrateDownlinkToGenericEnum()
			{
				Dictionary<TvpAmrBlockTypeFullRateDownlink, AmrBlockTypeIndicationValue> table = new Dictionary<TvpAmrBlockTypeFullRateDownlink, AmrBlockTypeIndicationValue>();
				table.Add(TvpAmrBlockTypeFullRateDownlink.NoDataFullRateAmr, AmrBlockTypeIndicationValue.NoDataReceived);
				table.Add(TvpAmrBlockTypeFullRateDownlink.SpeechGoodFullRateAmr, AmrBlockTypeIndicationValue.GoodData);
				table.Add(TvpAmrBlockTypeFullRateDownlink.SidFirstFullRateAmr, AmrBlockTypeIndicationValue.SidFirst);
				table.Add(TvpAmrBlockTypeFullRateDownlink.SpeechBadFullRateAmr, AmrBlockTypeIndicationValue.SpeechBad);
				table.Add(TvpAmrBlockTypeFullRateDownlink.SidUpdateFullRateAmr, AmrBlockTypeIndicationValue.SidUpdate);
				table.Add(TvpAmrBlockTypeFullRateDownlink.SidBadFullRateAmr, AmrBlockTypeIndicationValue.SidBad);
				table.Add(TvpAmrBlockTypeFullRateDownlink.ErasureFullRateAmr, AmrBlockTypeIndicationValue.NoDataReceived);
				table.Add(TvpAmrBlockTypeFullRateDownlink.SidUr, AmrBlockTypeIndicationValue.SidUpdate);
				table.Add(TvpAmrBlockTypeFullRateDownlink.SpeechDegradedFullRateAmr, AmrBlockTypeIndicationValue.SpeechBad);
				table.Add(TvpAmrBlockTypeFullRateDownlink.OnsetFullRateAmr, AmrBlockTypeIndicationValue.Onset);
				table.Add(TvpAmrBlockTypeFullRateDownlink.SpeechMarker, AmrBlockTypeIndicationValue.Marker);
				GsmAmrBlockDownlinkVectorComposer.TvpAmrBlockTypeFullrateDownlinkToGenericEnum.table = table;
			}
		}

		/// <summary>
		/// Half-rate mapping; SidFirstInH and SidFirstP2 both map to SidFirstP2. A key missing from
		/// the table yields NoDataReceived.
		/// </summary>
		private static class TvpAmrBlockTypeHalfRateDownlinkToGenericEnum
		{
			private static Dictionary<TvpAmrBlockTypeHalfRateDownlink, AmrBlockTypeIndicationValue> table;
			public static AmrBlockTypeIndicationValue Lookup(TvpAmrBlockTypeHalfRateDownlink key)
			{
				AmrBlockTypeIndicationValue value = AmrBlockTypeIndicationValue.NoDataReceived;
				if (!table.TryGetValue(key, out value))
				{
					value = AmrBlockTypeIndicationValue.NoDataReceived;
				}
				return value;
			}

			static TvpAmrBlockTypeHalfRateDownlinkToGenericEnum()
			{
				Dictionary<TvpAmrBlockTypeHalfRateDownlink, AmrBlockTypeIndicationValue> table = new Dictionary<TvpAmrBlockTypeHalfRateDownlink, AmrBlockTypeIndicationValue>();
				table.Add(TvpAmrBlockTypeHalfRateDownlink.Erasure, AmrBlockTypeIndicationValue.NoDataReceived);
				table.Add(TvpAmrBlockTypeHalfRateDownlink.SpeechGoodHalfRateAmr, AmrBlockTypeIndicationValue.GoodData);
				table.Add(TvpAmrBlockTypeHalfRateDownlink.SidFirstP1, AmrBlockTypeIndicationValue.SidFirstP1);
				table.Add(TvpAmrBlockTypeHalfRateDownlink.OnsetHalfRateAmr, AmrBlockTypeIndicationValue.OnsetHrAmr);
				table.Add(TvpAmrBlockTypeHalfRateDownlink.SidUr, AmrBlockTypeIndicationValue.SidUrHr);
				table.Add(TvpAmrBlockTypeHalfRateDownlink.SidFirstP2, AmrBlockTypeIndicationValue.SidFirstP2);
				table.Add(TvpAmrBlockTypeHalfRateDownlink.SidFirstInH, AmrBlockTypeIndicationValue.SidFirstP2);
				table.Add(TvpAmrBlockTypeHalfRateDownlink.SidUpdateHalfRateAmr, AmrBlockTypeIndicationValue.SidUpdateHrAmr);
				table.Add(TvpAmrBlockTypeHalfRateDownlink.SidFirstHalfRateAmr, AmrBlockTypeIndicationValue.SidFirstHrAmr);
				table.Add(TvpAmrBlockTypeHalfRateDownlink.SpeechBadHalfRateAmrA, AmrBlockTypeIndicationValue.SpeechBadAHrAmr);
				table.Add(TvpAmrBlockTypeHalfRateDownlink.SpeechBadHalfRateAmrB, AmrBlockTypeIndicationValue.SpeechBadBHrAmr);
				table.Add(TvpAmrBlockTypeHalfRateDownlink.SpeechBadHalfRateAmr, AmrBlockTypeIndicationValue.SpeechBadHrAmr);
				table.Add(TvpAmrBlockTypeHalfRateDownlink.SidBadHalfRateAmr, AmrBlockTypeIndicationValue.SidBadHrAmr);
				table.Add(TvpAmrBlockTypeHalfRateDownlink.SidUrFA, AmrBlockTypeIndicationValue.SidUrFaHrAmr);
				table.Add(TvpAmrBlockTypeHalfRateDownlink.SidUrFB, AmrBlockTypeIndicationValue.SidUrFbHrAmr);
				table.Add(TvpAmrBlockTypeHalfRateDownlink.SpeechMarker, AmrBlockTypeIndicationValue.MarkerHrAmr);
				GsmAmrBlockDownlinkVectorComposer.TvpAmrBlockTypeHalfRateDownlinkToGenericEnum.table = table;
			}
		}

		/// <summary>
		/// Keeps each full-rate report type distinct, and a key missing from the table yields
		/// NO_DATA.
		/// </summary>
		private static class TvpAmrBlockTypeFullrateDownlinkToAmrFullRateBlockTypeEnum
		{
			private static Dictionary<TvpAmrBlockTypeFullRateDownlink, AmrFullRateBlockTypeValue> table;
			public static AmrFullRateBlockTypeValue Lookup(TvpAmrBlockTypeFullRateDownlink key)
			{
				AmrFullRateBlockTypeValue value = AmrFullRateBlockTypeValue.NO_DATA;
				if (!table.TryGetValue(key, out value))
				{
					value = AmrFullRateBlockTypeValue.NO_DATA;
				}
				return value;
			}

			static TvpAmrBlockTypeFullrateDownlinkToAmrFullRateBlockTypeEnum()
			{
				Dictionary<TvpAmrBlockTypeFullRateDownlink, AmrFullRateBlockTypeValue> table = new Dictionary<TvpAmrBlockTypeFullRateDownlink, AmrFullRateBlockTypeValue>();
				table.Add(TvpAmrBlockTypeFullRateDownlink.SpeechMarker, AmrFullRateBlockTypeValue.SPEECH_MARKER);
				table.Add(TvpAmrBlockTypeFullRateDownlink.OnsetFullRateAmr, AmrFullRateBlockTypeValue.ONSET);
				table.Add(TvpAmrBlockTypeFullRateDownlink.SpeechBadFullRateAmr, AmrFullRateBlockTypeValue.SPEECH_BAD);
				table.Add(TvpAmrBlockTypeFullRateDownlink.SidUpdateFullRateAmr, AmrFullRateBlockTypeValue.SID_UPDATE);
				table.Add(TvpAmrBlockTypeFullRateDownlink.SidFirstFullRateAmr, AmrFullRateBlockTypeValue.SID_FIRST);
				table.Add(TvpAmrBlockTypeFullRateDownlink.ErasureFullRateAmr, AmrFullRateBlockTypeValue.ERASURE);
				table.Add(TvpAmrBlockTypeFullRateDownlink.SidBadFullRateAmr, AmrFullRateBlockTypeValue.SID_BAD);
				table.Add(TvpAmrBlockTypeFullRateDownlink.SpeechGoodFullRateAmr, AmrFullRateBlockTypeValue.SPEECH_GOOD);
				table.Add(TvpAmrBlockTypeFullRateDownlink.NoDataFullRateAmr, AmrFullRateBlockTypeValue.NO_DATA);
				table.Add(TvpAmrBlockTypeFullRateDownlink.SpeechDegradedFullRateAmr, AmrFullRateBlockTypeValue.SPEECH_DEGRADED);
				table.Add(TvpAmrBlockTypeFullRateDownlink.SidUr, AmrFullRateBlockTypeValue.SID_UR);
				GsmAmrBlockDownlinkVectorComposer.TvpAmrBlockTypeFullrateDownlinkToAmrFullRateBlockTypeEnum.table = table;
			}
		}

		/// <summary>
		/// Starts from the defaults set by UpdateBlockVector, then walks the items in order,
		/// updating the sent flags and the DTX state.
		/// </summary>
		private void UpdateBlockSentFullrate(GsmAmrBlockDownlinkVectorValue blockVector, bool amrWbUsed)
		{
			UpdateBlockVector(blockVector);

			for (int i = 0; i < blockVector.Count; i++)
			{
				GsmAmrBlockDownlinkItem item = blockVector.Items[i];

				// Maps an item back to its report position: items 22 and 23 both give 21 and 22 in
				// turn, and item 24 gives 23.
				int blockIndex = (i < 22) ? i : i - 1;
				bool ibfi = item.BadFrameIndicator;

				if (!amrWbUsed)
				{
					// For narrowband, the improved bad frame indicator replaces the raw BFI in the
					// restart test.
					ibfi = item.ImprovedBadFrameIndicatorFullRateAmrNarrowband;
				}

				bool sidExpected = (this.expectedSidUpdateIndexModulo8 == blockIndex % 8);

				// An unmeasured block breaks the GoodData chain. It also ends transmission, except
				// in the SACCH slot at item 22, and it skips the sub-block marking.
				if (!item.MeasuredBlock)
				{
					this.previousBlockType = AmrBlockTypeIndicationValue.NoDataReceived;
					this.previousIbfi = true;

					if (i != 22)
					{
						this.transmitOn = false;
					}

					continue;
				}

				switch (item.BlockType)
				{
					case AmrBlockTypeIndicationValue.NoDataReceived:
					case AmrBlockTypeIndicationValue.SidBad:
						// While DTX is idle at an expected SID position, only the speech flag is
						// cleared and the radio flag keeps its default. Anywhere else, both flags
						// follow transmitOn.
						if (sidExpected && !this.transmitOn)
						{
							item.SentSpeechBlock = false;
						}
						else
						{
							item.SentSpeechBlock = this.transmitOn;
							item.SentRadioBlock = this.transmitOn;
						}
						break;

					case AmrBlockTypeIndicationValue.GoodData:
						if (!this.transmitOn)
						{
							item.SentSpeechBlock = false;

							if (!sidExpected)
							{
								item.SentRadioBlock = false;
							}

							// Transmission restarts on the second of two GoodData blocks in a row
							// that both have a false indicator. For example, with G then G, the
							// first stays unsent and the second sets both flags and transmitOn.
							if (!this.previousIbfi && !ibfi && this.previousBlockType == AmrBlockTypeIndicationValue.GoodData)
							{
								item.SentRadioBlock = true;
								item.SentSpeechBlock = true;
								this.transmitOn = true;
							}
						}
						break;

					case AmrBlockTypeIndicationValue.SidFirst:
						item.SentSpeechBlock = false;
						item.SentRadioBlock = false;
						this.expectedSidUpdateIndexModulo8 = InvalidExpectedSidUpdateIndexModulo8;
						this.transmitOn = false;
						break;

					case AmrBlockTypeIndicationValue.SidUpdate:
						if (!this.transmitOn)
						{
							item.SentSpeechBlock = false;
							// For example, a SID update at blockIndex 3 makes blocks 11 and 19
							// expected SID positions.
							this.expectedSidUpdateIndexModulo8 = blockIndex % 8;
						}

						item.InterleavingType = GsmBlockInterleavingType.Encapsulated;
						this.transmitOn = false;
						break;

					case AmrBlockTypeIndicationValue.SpeechBad:
						if (!this.transmitOn)
						{
							item.SentSpeechBlock = false;
							item.SentRadioBlock = false;
						}
						break;

					case AmrBlockTypeIndicationValue.Onset:
					case AmrBlockTypeIndicationValue.Marker:
						if (!this.transmitOn)
						{
							this.expectedSidUpdateIndexModulo8 = InvalidExpectedSidUpdateIndexModulo8;
							item.SentRadioBlock = false;
							item.SentSpeechBlock = false;
						}
						break;

					case AmrBlockTypeIndicationValue.DataError:
						item.SentSpeechBlock = false;
						break;
				}

				UpdateFerSubFullRate(item, sidExpected);

				// DataError items do not replace the previous block, so the SACCH slot does not
				// break a GoodData pair that spans it.
				if (item.BlockType != AmrBlockTypeIndicationValue.DataError)
				{
					this.previousBlockType = item.BlockType;
					this.previousIbfi = ibfi;
				}
			}
		}

		/// <summary>
		/// Only ever sets IsSubBlock to true, for SID updates, data errors and expected SID
		/// positions; in every other case the existing value is left as it is.
		/// </summary>
		private static void UpdateFerSubFullRate(GsmAmrBlockDownlinkItem blockItem, bool sidExpected)
		{
			AmrBlockTypeIndicationValue blockType = blockItem.BlockType;

			if ((blockType == AmrBlockTypeIndicationValue.SidUpdate) || (blockType == AmrBlockTypeIndicationValue.DataError))
			{
				blockItem.IsSubBlock = true;
			}
			else if (sidExpected)
			{
				blockItem.IsSubBlock = true;
			}
		}

		/// <summary>
		/// The half-rate counterpart of the method above, keyed on SidUpdateHrAmr.
		/// </summary>
		private static void UpdateFerSubHalfRate(GsmAmrBlockDownlinkItem blockItem, bool sidExpected)
		{
			AmrBlockTypeIndicationValue blockType = blockItem.BlockType;

			if (blockType == AmrBlockTypeIndicationValue.SidUpdateHrAmr)
			{
				blockItem.IsSubBlock = true;
			}
			else if (blockType == AmrBlockTypeIndicationValue.DataError)
			{
				blockItem.IsSubBlock = true;
			}
			else if (sidExpected)
			{
				blockItem.IsSubBlock = true;
			}
		}

		private static void UpdateBlockVector(GsmAmrBlockDownlinkVectorValue blockVector, bool checkCount = true)
		{
			// With the count check on, a vector that does not have 25 items keeps its sent flags
			// and interleaving untouched. The half-rate path turns the check off.
			if (checkCount && (blockVector.Count != 25))
			{
				return;
			}

			for (int i = 0; i < blockVector.Count; i++)
			{
				GsmAmrBlockDownlinkItem blockItem = blockVector.Items[i];

				if (blockItem.MeasuredBlock)
				{
					blockItem.SentRadioBlock = true;
					blockItem.SentSpeechBlock = true;
					blockItem.InterleavingType = GsmBlockInterleavingType.NonInterleaved;
				}
				else
				{
					blockItem.SentRadioBlock = false;
					blockItem.SentSpeechBlock = false;
					blockItem.InterleavingType = GsmBlockInterleavingType.NotKnown;
				}
			}
		}

		/// <summary>
		/// Follows the same state machine as full rate, with these differences: unmeasured blocks
		/// leave the state unchanged, and DataError does update the previous block. Also,
		/// sidExpected covers two adjacent positions.
		/// </summary>
		private void UpdateBlockSentHalfrate(GsmAmrBlockDownlinkVectorValue blockVector, bool amrWbUsed)
		{
			UpdateBlockVector(blockVector, false);

			for (int i = 0; i < blockVector.Count; i++)
			{
				GsmAmrBlockDownlinkItem item = blockVector.Items[i];

				// Uses the same item-to-report index mapping as the full-rate path, and the same
				// indicator choice.
				int blockIndex = (i < 22) ? i : i - 1;
				bool ibfi = item.BadFrameIndicator;

				if (!amrWbUsed)
				{
					ibfi = item.ImprovedBadFrameIndicatorFullRateAmrNarrowband;
				}

				bool sidExpected = false;

				// Both the expected position and the one before it count. For example, an expected
				// value of 0 also accepts 7, so blockIndex 7, 8, 15 and 16 all match.
				if (this.expectedSidUpdateIndexModulo8 < 8)
				{
					if (this.expectedSidUpdateIndexModulo8 == blockIndex % 8)
					{
						sidExpected = true;
					}
					else if (((this.expectedSidUpdateIndexModulo8 - 1 + 8) % 8) == blockIndex % 8)
					{
						sidExpected = true;
					}
				}

				// If block is measured we want to know the BlockType
				if (!item.MeasuredBlock)
				{
					continue;
				}

				switch (item.BlockType)
				{
					case AmrBlockTypeIndicationValue.DataError:
						item.SentSpeechBlock = false;
						break;

					case AmrBlockTypeIndicationValue.SidUpdateHrAmr:
						if (!this.transmitOn)
						{
							item.SentSpeechBlock = false;

							// The expected position is only recorded when this is the second of
							// two consecutive SidUpdateHrAmr blocks.
							if (this.previousBlockType == AmrBlockTypeIndicationValue.SidUpdateHrAmr)
							{
								this.expectedSidUpdateIndexModulo8 = blockIndex % 8;
							}
						}

						item.InterleavingType = GsmBlockInterleavingType.Encapsulated;
						this.transmitOn = false;
						break;

					case AmrBlockTypeIndicationValue.GoodData:
						if (!this.transmitOn)
						{
							item.SentSpeechBlock = false;

							if (!sidExpected)
							{
								item.SentRadioBlock = false;
							}

							if (!this.previousIbfi && !ibfi && this.previousBlockType == AmrBlockTypeIndicationValue.GoodData)
							{
								item.SentRadioBlock = true;
								item.SentSpeechBlock = true;
								this.transmitOn = true;
							}
						}
						break;

					case AmrBlockTypeIndicationValue.NoDataReceived:
					case AmrBlockTypeIndicationValue.SidBadHrAmr:
					case AmrBlockTypeIndicationValue.SpeechBadHrAmr:
					case AmrBlockTypeIndicationValue.SpeechBadAHrAmr:
					case AmrBlockTypeIndicationValue.SpeechBadBHrAmr:
						if (sidExpected && !this.transmitOn)
						{
							item.SentSpeechBlock = false;
						}
						else
						{
							item.SentSpeechBlock = this.transmitOn;
							item.SentRadioBlock = this.transmitOn;
						}
						break;

					case AmrBlockTypeIndicationValue.SidFirstP1:
					case AmrBlockTypeIndicationValue.SidFirstP2:
						item.SentSpeechBlock = false;
						item.SentRadioBlock = false;
						this.expectedSidUpdateIndexModulo8 = InvalidExpectedSidUpdateIndexModulo8;
						this.transmitOn = false;
						break;

					// These types clear both flags whatever the transmit state, and leave
					// transmitOn and the expected position unchanged.
					case AmrBlockTypeIndicationValue.OnsetHrAmr:
					case AmrBlockTypeIndicationValue.SidFirstHrAmr:
					case AmrBlockTypeIndicationValue.SidUrHr:
					case AmrBlockTypeIndicationValue.SidUrFaHrAmr:
					case AmrBlockTypeIndicationValue.SidUrFbHrAmr:
					case AmrBlockTypeIndicationValue.MarkerHrAmr:
						item.SentRadioBlock = false;
						item.SentSpeechBlock = false;
						break;
				}

				UpdateFerSubHalfRate(item, sidExpected);
				this.previousBlockType = item.BlockType;
				this.previousIbfi = ibfi;
			}
		}

		#region composer's callbacks

		/// <summary>
		/// An in-context AMR mode enables reports. Any other value disables them, resets the DTX
		/// state and marks the vector out of context at the IE's time.
		/// </summary>
		private void OnGsmChannelMode(GsmChannelMode ie)
		{
			if (ie.IsNotNullAndInContext() && ie.ChannelModeValue.IsChannelModeAmr())
			{
				this.correctChannelMode = true;
			}
			else
			{
				this.correctChannelMode = false;
				this.Reset();

				this.CreateOutOfContext(ie.UtcTime);
			}
		}

		private void OnGsmTimeslot(GsmTimeslot timeslot)
		{
			// The stored IE may be invalid; the timeslot check in the report handler tests
			// IsValid.
			this.gsmTimeslot = timeslot;
		}

		#endregion
	}
}
