/*
 * Decodes an immediate assignment parameter block from frame data into ten values: eight nested
 * elements and two single bytes. Decode walks the fields in a fixed order through one shared
 * cursor. Each nested element is built fresh, decodes itself from the cursor, and is assigned to
 * its property only after its own Decode returns. Because every step starts where the previous one
 * stopped, reordering any step shifts every later field. An exception from a nested Decode leaves
 * the earlier properties set and the later ones unchanged.
 */
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Pelrebex
{
	[global::System.Serializable]
	[global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeT_IMMED_ASSIGN_PARAMS
	{
		private IeT_CHANNEL_DESCRIPTION m_dedChannelDescr;
		/// <summary>
		/// Two separate IeT_MOBILE_ALLOCATION fields hold the frequency lists for after and before
		/// the starting time, so each one keeps its own decoded instance.
		/// </summary>
		private IeT_MOBILE_ALLOCATION m_freqListAfterStartingTime;
		private IeT_STARTING_TIME m_startingTime;
		private IeT_MOBILE_ALLOCATION m_freqListBeforeStartingTime;
		private IeT_TIMING_ADVANCE m_timingAdvance;
		private IeT_MAIO m_maio;
		private byte m_powerControlIndicator;
		private IeT_RADIO_LINK_TIMEOUT m_radioLinkTimeout;
		private byte m_dtxAllowed;
		private IeT_MULTIBAND_REPORT m_multibandReport;
		public IeT_CHANNEL_DESCRIPTION dedChannelDescr
		{
			get
			{
				return m_dedChannelDescr;
			}
			internal set
			{
				m_dedChannelDescr = value;
			}
		}
		public IeT_MOBILE_ALLOCATION freqListAfterStartingTime
		{
			get
			{
				return m_freqListAfterStartingTime;
			}
			internal set
			{
				m_freqListAfterStartingTime = value;
			}
		}
		public IeT_STARTING_TIME startingTime
		{
			get
			{
				return m_startingTime;
			}
			internal set
			{
				m_startingTime = value;
			}
		}
		public IeT_MOBILE_ALLOCATION freqListBeforeStartingTime
		{
			get
			{
				return m_freqListBeforeStartingTime;
			}
			internal set
			{
				m_freqListBeforeStartingTime = value;
			}
		}
		public IeT_TIMING_ADVANCE timingAdvance
		{
			get
			{
				return m_timingAdvance;
			}
			internal set
			{
				m_timingAdvance = value;
			}
		}
		public IeT_MAIO maio
		{
			get
			{
				return m_maio;
			}
			internal set
			{
				m_maio = value;
			}
		}
		public byte powerControlIndicator
		{
			get
			{
				return m_powerControlIndicator;
			}
			internal set
			{
				m_powerControlIndicator = value;
			}
		}
		public IeT_RADIO_LINK_TIMEOUT radioLinkTimeout
		{
			get
			{
				return m_radioLinkTimeout;
			}
			internal set
			{
				m_radioLinkTimeout = value;
			}
		}
		public byte dtxAllowed
		{
			get
			{
				return m_dtxAllowed;
			}
			internal set
			{
				m_dtxAllowed = value;
			}
		}
		public IeT_MULTIBAND_REPORT multibandReport
		{
			get
			{
				return m_multibandReport;
			}
			internal set
			{
				m_multibandReport = value;
			}
		}
		/// <summary>
		/// The read order is: channel description, the after list, starting time, the before list,
		/// timing advance, MAIO, the power control byte, radio link timeout, the DTX byte, then the
		/// multiband report.
		/// </summary>
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			IeT_CHANNEL_DESCRIPTION channelDescription = new IeT_CHANNEL_DESCRIPTION();
			channelDescription.Decode(frame, cursor, context);
			dedChannelDescr = channelDescription;
			// The after list is read before the starting time and the before list after it, so the
			// two allocations are told apart only by their position in the data.
			IeT_MOBILE_ALLOCATION allocationAfter = new IeT_MOBILE_ALLOCATION();
			allocationAfter.Decode(frame, cursor, context);
			freqListAfterStartingTime = allocationAfter;
			IeT_STARTING_TIME start = new IeT_STARTING_TIME();
			start.Decode(frame, cursor, context);
			startingTime = start;
			// A second, distinct IeT_MOBILE_ALLOCATION instance is used here so it does not
			// overwrite the list already stored in freqListAfterStartingTime.
			IeT_MOBILE_ALLOCATION allocationBefore = new IeT_MOBILE_ALLOCATION();
			allocationBefore.Decode(frame, cursor, context);
			freqListBeforeStartingTime = allocationBefore;
			IeT_TIMING_ADVANCE advance = new IeT_TIMING_ADVANCE();
			advance.Decode(frame, cursor, context);
			timingAdvance = advance;
			IeT_MAIO allocationOffset = new IeT_MAIO();
			allocationOffset.Decode(frame, cursor, context);
			maio = allocationOffset;
			// The power control indicator is a plain big-endian byte read directly between two
			// nested elements.
			powerControlIndicator = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			IeT_RADIO_LINK_TIMEOUT timeout = new IeT_RADIO_LINK_TIMEOUT();
			timeout.Decode(frame, cursor, context);
			radioLinkTimeout = timeout;
			// The DTX allowed flag is likewise a single big-endian byte, read between the radio
			// link timeout and the multiband report.
			dtxAllowed = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			// The multiband report is decoded last, so it starts wherever the preceding byte read
			// left the cursor.
			IeT_MULTIBAND_REPORT report = new IeT_MULTIBAND_REPORT();
			report.Decode(frame, cursor, context);
			multibandReport = report;
		}
	}
}
