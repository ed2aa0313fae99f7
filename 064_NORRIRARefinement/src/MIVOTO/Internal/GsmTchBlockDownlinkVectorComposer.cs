/*
 * Turns each decoded downlink TCH block report into a per-block vector of bad-frame flags, bit
 * errors, silent indicators and sent/measured flags, and publishes it at the report's time.
 * Channel-mode elements gate the work: only full-rate speech with SACCH, plain or AMR, lets
 * reports through. Any other or out-of-context mode, like a handover command, produces an
 * out-of-context output instead. The transmit state in m_txOn and m_speechBlockCount carries from
 * one report to the next, so reports must arrive in time order. A channel-mode report with a
 * type-1 mode clears that state.
 */
#define CODE_ANALYSIS

using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.BraneNia;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Utility;
using GsmChannelMode = NORRIRA.InformationElement.GsmChannelMode;
using NORRIRA.InformationElement;
using Message = NORRIRA.DataModel.Message;

namespace NORRIRA.Refinement.MIVOTO.Internal
{
	[ComposerDependency(MessageIdentity.TvpPhBlockReportDl)]
	[ComposerDependency(MessageIdentity.TvpChannelModeReport)]
	[ComposerDependency(MessageIdentity.L3MessageHandoverCommand)]
	[ComposerDependency(InformationElementIdentity.GsmChannelMode)]
	[ComposerProducerIdentity(ProducerIdentity.GsmTchBlockDownlinkVector)]
	public class GsmTchBlockDownlinkVectorComposer : NORRIRA.InformationElement.GsmTchBlockDownlinkVectorComposer
	{
		/// <summary>
		/// Whether the downlink is judged to be transmitting; kept across reports and cleared by
		/// Reset.
		/// </summary>
		bool m_txOn;
		/// <summary>
		/// Run of good speech blocks counted towards switching m_txOn on; capped at 2.
		/// </summary>
		int m_speechBlockCount;
		/// <summary>
		/// Starts false, so block reports are dropped until a suitable GsmChannelMode element
		/// arrives.
		/// </summary>
		bool m_correctChannelMode;
		protected override IComposerTask OnActivate()
		{
			// Waits for whichever of the four inputs comes next and dispatches it to its handler.
			return ComposerTaskBuilder.Choice
			(
				ComposerTaskBuilder.Receive<TvpPhBlockReportDL>(msg => msg.IsMessage(MessageIdentity.TvpPhBlockReportDl), OnTvpPhBlockReportDL),
				ComposerTaskBuilder.Receive<TvpChannelModeReport>(msg => msg.IsMessage(MessageIdentity.TvpChannelModeReport), OnTvpChannelModeReport),
				ComposerTaskBuilder.Receive<GsmChannelMode>(ie => ie.IsInformationElement(InformationElementIdentity.GsmChannelMode), OnGsmChannelMode),
				ComposerTaskBuilder.Receive<HandoverCommand>(msg => msg.IsMessage(MessageIdentity.L3MessageHandoverCommand), OnHandoverCommandMessage)
			);
		}

		protected override IComposer OnCreateDefault()
		{
			// A fresh instance starts with cleared transmit state and no accepted channel mode.
			return new GsmTchBlockDownlinkVectorComposer();
		}
		void OnTvpPhBlockReportDL(TvpPhBlockReportDL msg)
		{
			if(!m_correctChannelMode || !msg.TryDecodeMessage())
				  return;	
			GsmTchBlockDownlinkVectorValue blockVector = null;
			if(msg.OptionalTchDownlinkBase == null)
				return;
			// Timeslots run 0 to 7; anything higher is discarded.
			if(msg.OptionalTchDownlinkBase.TimeslotMode.Timeslot >= 8)
				return;
			// AMR sets no half-rate subchannel, and the two non-AMR modes map to subchannel 0 or
			// 1. Any other mode leaves the vector null, and the report is dropped.
			switch(msg.OptionalTchDownlinkBase.TimeslotMode.Mode)
			{
				case TvpBaseBlockTypeMode.Amr:
					blockVector = new GsmTchBlockDownlinkVectorValue(true);
					break;
				case TvpBaseBlockTypeMode.NonAmr:
					GsmTchBlockDownlinkVectorValue nonAmrVector = new GsmTchBlockDownlinkVectorValue(false);
					nonAmrVector.HalfRateSubChannel = 0;
					blockVector = nonAmrVector;
					break;
				case TvpBaseBlockTypeMode.NonAmrSub:
					GsmTchBlockDownlinkVectorValue nonAmrSubVector = new GsmTchBlockDownlinkVectorValue(false);
					nonAmrSubVector.HalfRateSubChannel = 1;
					blockVector = nonAmrSubVector;
					break;
			}
			if(blockVector == null)
				return;
			blockVector.Timeslot = (int) msg.OptionalTchDownlinkBase.TimeslotMode.Timeslot;
			int i = 0;
			for(int j = 0 ; j < msg.OptionalTchDownlinkBase.block.Count ; j++)
			{
				// Item 22 is reserved for SACCH, so report blocks from index 22 on shift up by
				// one: block 21 goes to item 21, block 22 to item 23.
				int blockJ = (j < 22) ? j : j + 1;
				blockVector.Items[blockJ].BadFrameIndicator = msg.OptionalTchDownlinkBase.block[i].BFI == 1;
				blockVector.Items[blockJ].BitErrors = msg.OptionalTchDownlinkBase.block[i].nrOfBitErrors;
				i++;
			}
			bool bladBFI = (msg.OptionalTchDownlinkBase.BFI == 1);
			blockVector.Items[22].BadFrameIndicator = bladBFI;
			blockVector.Items[22].BitErrors = msg.OptionalTchDownlinkBase.nrOfBitErrorsSacch;
			blockVector.Items[22].IsSubBlock = true;
			// SACCH counts as measured only when its BFI is clear and its bit-error count is not
			// 0x7F.
			blockVector.Items[22].MeasuredBlock = (msg.OptionalTchDownlinkBase.nrOfBitErrorsSacch != 0x7F) && (bladBFI == false);
			blockVector.Items[22].BlockType = TchBlockTypeIndicationValue.Sacch;

			// Without frame types the method returns here, so no vector is created, AMR included.
			if (msg.OptionalTchNonAmrSpeechFrameTypes == null)
				return;
			for(int j = 0 ; j < msg.OptionalTchNonAmrSpeechFrameTypes.FrameTypeArray.Count ; j++)
			{
				int blockJ = (j < 22) ? j : j + 1;

				// A bad frame with bit-error count 0x7F gets silent indicator 3 and speech type
				// whatever its reported frame type. CalculateBlocksSent then marks it unmeasured.
				if(blockVector.Items[blockJ].BadFrameIndicator && blockVector.Items[blockJ].BitErrors == 0x7F)
				{
					blockVector.Items[blockJ].SilentIndicator = 3;
					blockVector.Items[blockJ].BlockType = TchBlockTypeIndicationValue.Speech;
					continue;
				}
				// Speech leaves the item as it is; SID sets the block type; SID-not-used and
				// no-data set silent indicators 1 and 2.
				switch(msg.OptionalTchNonAmrSpeechFrameTypes.FrameTypeArray[j])
				{
					case TchDlNonAmrSpeechFrameTypeOption.Speech:
						break;
					case TchDlNonAmrSpeechFrameTypeOption.Sid:
						blockVector.Items[blockJ].BlockType = TchBlockTypeIndicationValue.Sid;
						break;
					case TchDlNonAmrSpeechFrameTypeOption.SidNotUsed:
						blockVector.Items[blockJ].SilentIndicator = 1;
						break;
					case TchDlNonAmrSpeechFrameTypeOption.NoData:
						blockVector.Items[blockJ].SilentIndicator = 2;
						break;
					default:
						break;
				}
			}

			// SACCH follows the same 0x7F rule and otherwise gets indicator 1.
			if(blockVector.Items[22].BadFrameIndicator && blockVector.Items[22].BitErrors == 0x7F)
				blockVector.Items[22].SilentIndicator = 3;
			else
				blockVector.Items[22].SilentIndicator = 1;
			// Must run after all indicators are set, since it reads them and updates the shared
			// transmit state before the vector is published.
			CalculateBlocksSent(blockVector);
			Create(msg.UtcTime, blockVector);
		}

        /// <summary>
        /// Calls to this method are compiled only when DEBUG or CREATE_DEBUG_IE is defined.
        /// </summary>
        [Conditional("CREATE_DEBUG_IE")]
        [Conditional("DEBUG")]
        [SuppressMessage("Microsoft.Performance", "CA1822", Justification = "Not possible to make this method static")]
        void CreateDebugInformation(UtcTime utcTime, GsmTchBlockDownlinkVectorValue blockVector)
        {
            // Emits a debug element with empty text, only when the MessageMissing key is enabled.
            if (Composer.Composer.IsDebugInformationKeyEnabled(DebugInformationKey.MessageMissing))
            {
                string text = string.Empty;
                NORRIRA.Business.DebugInformation debugInformation = new NORRIRA.Business.DebugInformation(DebugInformationKey.MessageMissing, text);
                NORRIRA.InformationElement.DebugInformation.Create(utcTime, ProviderCompoundIdentity.Empty, debugInformation);
            }
        }
        /// <summary>
        /// Two consecutive good, non-SID, non-sub speech blocks switch m_txOn on. A no-data block,
        /// or a SID-not-used block that is not bad, switches it off, and that block still counts as
        /// sent. Example from txOn false: speech, speech gives sent false then true; a following
        /// no-data block gives sent true and leaves txOn false.
        /// </summary>
        void CalculateBlocksSent(GsmTchBlockDownlinkVectorValue blockVector)
        {
            bool badFrame = false;
			bool txOnForced = false;
            for (int i = 0; i < blockVector.Count; i++)
            {
                GsmTchBlockDownlinkItem item = blockVector.Items[i];
            	bool lastBlockInvalid = (i == 22);
                // An indicator-3 block is unmeasured and skipped. If it directly precedes SACCH
                // item 22, SACCH is skipped too.
                if (item.SilentIndicator == 3 || (txOnForced && lastBlockInvalid))
                {
                	txOnForced = true;
                	item.MeasuredBlock = false;
                	continue;
                }
                if (lastBlockInvalid == false)
                    item.IsSubBlock = blockVector.IsBlockAlwaysSent(i);
                txOnForced = false;
                item.MeasuredBlock = true;
                if (lastBlockInvalid)
                {
                    // SACCH counts as sent whenever it is measured.
                    item.SentRadioBlock = true;
                }
                else if (item.BlockType == TchBlockTypeIndicationValue.Sid && !item.BadFrameIndicator && m_txOn)
                {
                    item.SentRadioBlock = true;
                }
                else
                {
                    // The bad-frame decision comes from the vector's improved indicator, not the
                    // raw flag.
                    badFrame = blockVector.GetImprovedBadFrameIndicator(i);
                    if (item.SilentIndicator != 0 || badFrame)
                    {
                        if (m_txOn && (item.SilentIndicator == 2 || (item.SilentIndicator == 1 && !badFrame)))
                        {
                            m_speechBlockCount = 0;
                            m_txOn = false;
                            item.SentRadioBlock = true;
                        }
                        else
                        {
                            // Any other silent or bad block takes the current state and restarts
                            // the speech run.
                            item.SentRadioBlock = m_txOn;
                            m_speechBlockCount = 0;
                        }
                    }
                    else
                    {
                        // SID and sub blocks neither add to nor reset the run.
                        if (item.BlockType != TchBlockTypeIndicationValue.Sid && !item.IsSubBlock)
                            m_speechBlockCount++;
                        if (m_speechBlockCount >= 2)
                        {
                            m_speechBlockCount = 2;
                            m_txOn = true;
                        }
                        item.SentRadioBlock = m_txOn;
                    }
                }
                // For blocks the vector marks as always sent, the decode result overrides the
                // state-machine decision, but the state changes above still stand.
                if (blockVector.IsBlockAlwaysSent(i))
                    item.SentRadioBlock = item.IsBlockDecoded;
            }
        }

		void OnHandoverCommandMessage(HandoverCommand msg)
		{
			// Marks the output out of context at the message time; transmit state is kept.
			CreateOutOfContext(msg.UtcTime);
		}

		void Reset()
		{
			m_txOn = false;
			m_speechBlockCount = 0;
		}

		void OnTvpChannelModeReport(TvpChannelModeReport msg)
		{
            // Only a decodable report carrying a type-1 mode resets; others leave state unchanged.
            if (msg.TryDecodeMessage() && msg.OptionalModeOfType1 != null)
            {
                Reset();
            }
		}

        void OnGsmChannelMode(GsmChannelMode ie)
        {
            // Any other mode, or an element out of context, stops block processing and publishes
            // an out-of-context output.
            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(ie) &&
            (ie.ChannelModeValue == GsmChannelModeValue.SpeechFrSacch ||
             ie.ChannelModeValue == GsmChannelModeValue.SpeechFrAmrSacch))
            {
                m_correctChannelMode = true;
            }
            else
            {
                m_correctChannelMode = false;
                CreateOutOfContext(ie.UtcTime);
            }
        }
	}
}
