/*
 * Builds lookup rows that describe LTE band channel layouts. Every method here appends
 * PctelBandInformation rows to the collection it is given. Each row pairs a band code and channel
 * style with a first and last usable channel number and a width made by the KHz or MHz helpers.
 * The methods only append and never clear or check for duplicates, so the order they run in sets
 * the row order, and calling one twice doubles its rows. Within a band, the SCS15kHz row spans the
 * whole channel range, and each wider style is inset from both ends by about half its width.
 */
using System.Collections.ObjectModel;
using NORRIRA.Equipment.PCTEL.Application.Enums;

namespace NORRIRA.Equipment.PCTEL.Application
{
	internal static partial class PctelAirInterfaceDescription
	{
		/// <summary>
		/// Upper part of band 41, channels 40430 to 41589. It ends where the full band 41 table
		/// ends and starts below the lower part's last channel 40619, so channels 40430 to 40619
		/// fall in both part tables.
		/// </summary>
		private static void AddLteBand41Upper(Collection<PctelBandInformation> collection)
		{
			// The SCS15kHz row with KHz(100) holds the full channel range, and every later row in
			// this method is cut from it.
			collection.Add(new PctelBandInformation(ProtocolCode.Lte, RFDeviceBandCode.EutraBand41UpperPart, ChannelStyle.SCS15kHz, 40430, 41589, KHz(100)));
			// Narrow is inset 5 channels at the bottom (40435 − 40430) and 4 at the top (41589 −
			// 41585), which is about half of 1.08 MHz counted in 100 kHz steps.
			collection.Add(new PctelBandInformation(ProtocolCode.Lte, RFDeviceBandCode.EutraBand41UpperPart, ChannelStyle.Narrow, 40435, 41585, MHz(1.08)));
			collection.Add(new PctelBandInformation(ProtocolCode.Lte, RFDeviceBandCode.EutraBand41UpperPart, ChannelStyle.Wide, 40443, 41577, MHz(2.7)));

			// Mega5 through Mega20 follow the same rule. For Mega20 with MHz(18), 40520 − 40430 =
			// 90 and 41589 − 41500 = 89, which is 9 MHz (half the width) in 100 kHz steps. Half of
			// Mega15's 13.5 MHz is not a whole step, so its insets are 67 and 66.
			collection.Add(new PctelBandInformation(ProtocolCode.Lte, RFDeviceBandCode.EutraBand41UpperPart, ChannelStyle.Mega5, 40452, 41568, MHz(4.5)));
			collection.Add(new PctelBandInformation(ProtocolCode.Lte, RFDeviceBandCode.EutraBand41UpperPart, ChannelStyle.Mega10, 40475, 41545, MHz(9)));
			collection.Add(new PctelBandInformation(ProtocolCode.Lte, RFDeviceBandCode.EutraBand41UpperPart, ChannelStyle.Mega15, 40497, 41523, MHz(13.5)));
			collection.Add(new PctelBandInformation(ProtocolCode.Lte, RFDeviceBandCode.EutraBand41UpperPart, ChannelStyle.Mega20, 40520, 41500, MHz(18)));
		}

		/// <summary>
		/// Lower part of band 41, channels 39650 to 40619. It starts where the full band 41 table
		/// starts and uses the same per-style insets as the upper part.
		/// </summary>
		private static void AddLteBand41Lower(Collection<PctelBandInformation> collection)
		{
			collection.Add(new PctelBandInformation(ProtocolCode.Lte, RFDeviceBandCode.EutraBand41LowerPart, ChannelStyle.SCS15kHz, 39650, 40619, KHz(100)));
			collection.Add(new PctelBandInformation(ProtocolCode.Lte, RFDeviceBandCode.EutraBand41LowerPart, ChannelStyle.Narrow, 39655, 40615, MHz(1.08)));
			collection.Add(new PctelBandInformation(ProtocolCode.Lte, RFDeviceBandCode.EutraBand41LowerPart, ChannelStyle.Wide, 39663, 40607, MHz(2.7)));

			collection.Add(new PctelBandInformation(ProtocolCode.Lte, RFDeviceBandCode.EutraBand41LowerPart, ChannelStyle.Mega5, 39672, 40598, MHz(4.5)));
			collection.Add(new PctelBandInformation(ProtocolCode.Lte, RFDeviceBandCode.EutraBand41LowerPart, ChannelStyle.Mega10, 39695, 40575, MHz(9)));
			collection.Add(new PctelBandInformation(ProtocolCode.Lte, RFDeviceBandCode.EutraBand41LowerPart, ChannelStyle.Mega15, 39717, 40553, MHz(13.5)));
			// This Mega20 range ends at 40530, while the upper part's Mega20 range starts at
			// 40520, so the two overlap.
			collection.Add(new PctelBandInformation(ProtocolCode.Lte, RFDeviceBandCode.EutraBand41LowerPart, ChannelStyle.Mega20, 39740, 40530, MHz(18)));
		}

		/// <summary>
		/// Band 42 starts at 41590, one past band 41's last channel 41589, and covers 2000 channels
		/// to 43589.
		/// </summary>
		private static void AddLteBand42(Collection<PctelBandInformation> collection)
		{
			// The insets match the band 41 tables: 5, 13, 22, 45, 67 and 90 channels at the
			// bottom, and 4, 12, 21, 44, 66 and 89 at the top, for Narrow through Mega20.
			collection.Add(new PctelBandInformation(ProtocolCode.Lte, RFDeviceBandCode.EutraBand42, ChannelStyle.SCS15kHz, 41590, 43589, KHz(100)));
			collection.Add(new PctelBandInformation(ProtocolCode.Lte, RFDeviceBandCode.EutraBand42, ChannelStyle.Narrow, 41595, 43585, MHz(1.08)));
			collection.Add(new PctelBandInformation(ProtocolCode.Lte, RFDeviceBandCode.EutraBand42, ChannelStyle.Wide, 41603, 43577, MHz(2.7)));

			collection.Add(new PctelBandInformation(ProtocolCode.Lte, RFDeviceBandCode.EutraBand42, ChannelStyle.Mega5, 41612, 43568, MHz(4.5)));
			collection.Add(new PctelBandInformation(ProtocolCode.Lte, RFDeviceBandCode.EutraBand42, ChannelStyle.Mega10, 41635, 43545, MHz(9)));
			collection.Add(new PctelBandInformation(ProtocolCode.Lte, RFDeviceBandCode.EutraBand42, ChannelStyle.Mega15, 41657, 43523, MHz(13.5)));
			collection.Add(new PctelBandInformation(ProtocolCode.Lte, RFDeviceBandCode.EutraBand42, ChannelStyle.Mega20, 41680, 43500, MHz(18)));
		}

		/// <summary>
		/// Band 43 follows directly after band 42 with channels 43590 to 45589. It is again 2000
		/// channels wide with the same insets.
		/// </summary>
		private static void AddLteBand43(Collection<PctelBandInformation> collection)
		{
			collection.Add(new PctelBandInformation(ProtocolCode.Lte, RFDeviceBandCode.EutraBand43, ChannelStyle.SCS15kHz, 43590, 45589, KHz(100)));
			collection.Add(new PctelBandInformation(ProtocolCode.Lte, RFDeviceBandCode.EutraBand43, ChannelStyle.Narrow, 43595, 45585, MHz(1.08)));
			collection.Add(new PctelBandInformation(ProtocolCode.Lte, RFDeviceBandCode.EutraBand43, ChannelStyle.Wide, 43603, 45577, MHz(2.7)));

			collection.Add(new PctelBandInformation(ProtocolCode.Lte, RFDeviceBandCode.EutraBand43, ChannelStyle.Mega5, 43612, 45568, MHz(4.5)));
			collection.Add(new PctelBandInformation(ProtocolCode.Lte, RFDeviceBandCode.EutraBand43, ChannelStyle.Mega10, 43635, 45545, MHz(9)));
			collection.Add(new PctelBandInformation(ProtocolCode.Lte, RFDeviceBandCode.EutraBand43, ChannelStyle.Mega15, 43657, 45523, MHz(13.5)));
			collection.Add(new PctelBandInformation(ProtocolCode.Lte, RFDeviceBandCode.EutraBand43, ChannelStyle.Mega20, 43680, 45500, MHz(18)));
		}

		/// <summary>
		/// Band 44 follows after band 43 at 45590 but spans only 1000 channels, ending at 46589.
		/// </summary>
		private static void AddLteBand44(Collection<PctelBandInformation> collection)
		{
			collection.Add(new PctelBandInformation(ProtocolCode.Lte, RFDeviceBandCode.EutraBand44, ChannelStyle.SCS15kHz, 45590, 46589, KHz(100)));
			collection.Add(new PctelBandInformation(ProtocolCode.Lte, RFDeviceBandCode.EutraBand44, ChannelStyle.Narrow, 45595, 46585, MHz(1.08)));
			collection.Add(new PctelBandInformation(ProtocolCode.Lte, RFDeviceBandCode.EutraBand44, ChannelStyle.Wide, 45603, 46577, MHz(2.7)));

			collection.Add(new PctelBandInformation(ProtocolCode.Lte, RFDeviceBandCode.EutraBand44, ChannelStyle.Mega5, 45612, 46568, MHz(4.5)));
			collection.Add(new PctelBandInformation(ProtocolCode.Lte, RFDeviceBandCode.EutraBand44, ChannelStyle.Mega10, 45635, 46545, MHz(9)));
			collection.Add(new PctelBandInformation(ProtocolCode.Lte, RFDeviceBandCode.EutraBand44, ChannelStyle.Mega15, 45657, 46523, MHz(13.5)));
			collection.Add(new PctelBandInformation(ProtocolCode.Lte, RFDeviceBandCode.EutraBand44, ChannelStyle.Mega20, 45680, 46500, MHz(18)));
		}

		/// <summary>
		/// Band 40 covers 38650 to 39649 and ends one channel before band 41 begins. Together, the
		/// band 40 to 44 tables tile one continuous range from 38650 to 46589.
		/// </summary>
		private static void AddLteBand40(Collection<PctelBandInformation> collection)
		{
			collection.Add(new PctelBandInformation(ProtocolCode.Lte, RFDeviceBandCode.EutraBand40, ChannelStyle.SCS15kHz, 38650, 39649, KHz(100)));
			collection.Add(new PctelBandInformation(ProtocolCode.Lte, RFDeviceBandCode.EutraBand40, ChannelStyle.Narrow, 38655, 39645, MHz(1.08)));
			collection.Add(new PctelBandInformation(ProtocolCode.Lte, RFDeviceBandCode.EutraBand40, ChannelStyle.Wide, 38663, 39637, MHz(2.7)));

			collection.Add(new PctelBandInformation(ProtocolCode.Lte, RFDeviceBandCode.EutraBand40, ChannelStyle.Mega5, 38672, 39628, MHz(4.5)));
			collection.Add(new PctelBandInformation(ProtocolCode.Lte, RFDeviceBandCode.EutraBand40, ChannelStyle.Mega10, 38695, 39605, MHz(9)));
			collection.Add(new PctelBandInformation(ProtocolCode.Lte, RFDeviceBandCode.EutraBand40, ChannelStyle.Mega15, 38717, 39583, MHz(13.5)));
			collection.Add(new PctelBandInformation(ProtocolCode.Lte, RFDeviceBandCode.EutraBand40, ChannelStyle.Mega20, 38740, 39560, MHz(18)));
		}

		/// <summary>
		/// The whole of band 41 under its own band code, 39650 to 41589, is the union of the lower
		/// and upper part ranges. Each style takes the lower part's first channel and the upper
		/// part's last channel, for example Narrow 39655 to 41585.
		/// </summary>
		private static void AddLteBand41(Collection<PctelBandInformation> collection)
		{
			collection.Add(new PctelBandInformation(ProtocolCode.Lte, RFDeviceBandCode.EutraBand41, ChannelStyle.SCS15kHz, 39650, 41589, KHz(100)));
			collection.Add(new PctelBandInformation(ProtocolCode.Lte, RFDeviceBandCode.EutraBand41, ChannelStyle.Narrow, 39655, 41585, MHz(1.08)));
			collection.Add(new PctelBandInformation(ProtocolCode.Lte, RFDeviceBandCode.EutraBand41, ChannelStyle.Wide, 39663, 41577, MHz(2.7)));

			collection.Add(new PctelBandInformation(ProtocolCode.Lte, RFDeviceBandCode.EutraBand41, ChannelStyle.Mega5, 39672, 41568, MHz(4.5)));
			collection.Add(new PctelBandInformation(ProtocolCode.Lte, RFDeviceBandCode.EutraBand41, ChannelStyle.Mega10, 39695, 41545, MHz(9)));
			collection.Add(new PctelBandInformation(ProtocolCode.Lte, RFDeviceBandCode.EutraBand41, ChannelStyle.Mega15, 39717, 41523, MHz(13.5)));
			collection.Add(new PctelBandInformation(ProtocolCode.Lte, RFDeviceBandCode.EutraBand41, ChannelStyle.Mega20, 39740, 41500, MHz(18)));
		}

		/// <summary>
		/// The US 700 upper C block is written twice: once under US700UpperC with channels 5180 to
		/// 5279, and once under RevUS700UpperC with each channel number raised by 18000.
		/// </summary>
		private static void AddUs700UpperC(Collection<PctelBandInformation> collection)
		{
			// The block spans only 100 channels, so styles stop at Mega10 and no Mega15 or Mega20
			// rows are added.
			collection.Add(new PctelBandInformation(ProtocolCode.Lte, RFDeviceBandCode.US700UpperC, ChannelStyle.SCS15kHz, 5180, 5279, KHz(100)));
			collection.Add(new PctelBandInformation(ProtocolCode.Lte, RFDeviceBandCode.US700UpperC, ChannelStyle.Narrow, 5185, 5275, MHz(1.08)));
			collection.Add(new PctelBandInformation(ProtocolCode.Lte, RFDeviceBandCode.US700UpperC, ChannelStyle.Wide, 5193, 5267, MHz(2.7)));

			collection.Add(new PctelBandInformation(ProtocolCode.Lte, RFDeviceBandCode.US700UpperC, ChannelStyle.Mega5, 5202, 5258, MHz(4.5)));
			// Mega10 with MHz(9) leaves only channels 5225 to 5235. That is 45 channels removed
			// from the bottom and 44 from the top of the 5180 to 5279 span, the same insets as the
			// larger bands.
			collection.Add(new PctelBandInformation(ProtocolCode.Lte, RFDeviceBandCode.US700UpperC, ChannelStyle.Mega10, 5225, 5235, MHz(9)));

			// The same five styles under the Rev code, shifted to 23180 to 23279. The widths are
			// unchanged because only the channel numbers move.
			collection.Add(new PctelBandInformation(ProtocolCode.Lte, RFDeviceBandCode.RevUS700UpperC, ChannelStyle.SCS15kHz, 23180, 23279, KHz(100)));
			collection.Add(new PctelBandInformation(ProtocolCode.Lte, RFDeviceBandCode.RevUS700UpperC, ChannelStyle.Narrow, 23185, 23275, MHz(1.08)));
			collection.Add(new PctelBandInformation(ProtocolCode.Lte, RFDeviceBandCode.RevUS700UpperC, ChannelStyle.Wide, 23193, 23267, MHz(2.7)));

			collection.Add(new PctelBandInformation(ProtocolCode.Lte, RFDeviceBandCode.RevUS700UpperC, ChannelStyle.Mega5, 23202, 23258, MHz(4.5)));
			collection.Add(new PctelBandInformation(ProtocolCode.Lte, RFDeviceBandCode.RevUS700UpperC, ChannelStyle.Mega10, 23225, 23235, MHz(9)));
		}

		/// <summary>
		/// The CD variant repeats the C block's ten rows under the CD codes, then appends a second,
		/// smaller block directly after it.
		/// </summary>
		private static void AddUs700UpperCd(Collection<PctelBandInformation> collection)
		{
			collection.Add(new PctelBandInformation(ProtocolCode.Lte, RFDeviceBandCode.US700UpperCD, ChannelStyle.SCS15kHz, 5180, 5279, KHz(100)));
			collection.Add(new PctelBandInformation(ProtocolCode.Lte, RFDeviceBandCode.US700UpperCD, ChannelStyle.Narrow, 5185, 5275, MHz(1.08)));
			collection.Add(new PctelBandInformation(ProtocolCode.Lte, RFDeviceBandCode.US700UpperCD, ChannelStyle.Wide, 5193, 5267, MHz(2.7)));

			collection.Add(new PctelBandInformation(ProtocolCode.Lte, RFDeviceBandCode.US700UpperCD, ChannelStyle.Mega5, 5202, 5258, MHz(4.5)));
			collection.Add(new PctelBandInformation(ProtocolCode.Lte, RFDeviceBandCode.US700UpperCD, ChannelStyle.Mega10, 5225, 5235, MHz(9)));

			collection.Add(new PctelBandInformation(ProtocolCode.Lte, RFDeviceBandCode.RevUS700UpperCD, ChannelStyle.SCS15kHz, 23180, 23279, KHz(100)));
			collection.Add(new PctelBandInformation(ProtocolCode.Lte, RFDeviceBandCode.RevUS700UpperCD, ChannelStyle.Narrow, 23185, 23275, MHz(1.08)));
			collection.Add(new PctelBandInformation(ProtocolCode.Lte, RFDeviceBandCode.RevUS700UpperCD, ChannelStyle.Wide, 23193, 23267, MHz(2.7)));

			collection.Add(new PctelBandInformation(ProtocolCode.Lte, RFDeviceBandCode.RevUS700UpperCD, ChannelStyle.Mega5, 23202, 23258, MHz(4.5)));
			collection.Add(new PctelBandInformation(ProtocolCode.Lte, RFDeviceBandCode.RevUS700UpperCD, ChannelStyle.Mega10, 23225, 23235, MHz(9)));

			// The second block, 5280 to 5330, starts right after the first block's 5279. It is
			// added as separate rows rather than widening the earlier ones, so a style can appear
			// in two rows with adjacent ranges.
			collection.Add(new PctelBandInformation(ProtocolCode.Lte, RFDeviceBandCode.US700UpperCD, ChannelStyle.SCS15kHz, 5280, 5330, KHz(100)));
			collection.Add(new PctelBandInformation(ProtocolCode.Lte, RFDeviceBandCode.US700UpperCD, ChannelStyle.Narrow, 5285, 5325, MHz(1.08)));
			collection.Add(new PctelBandInformation(ProtocolCode.Lte, RFDeviceBandCode.US700UpperCD, ChannelStyle.Wide, 5293, 5317, MHz(2.7)));

			// The second block holds only 51 channels. Mega5 with MHz(4.5) leaves 5302 to 5308, 22
			// channels in from each end, and no Mega10 row fits, so the list stops here.
			collection.Add(new PctelBandInformation(ProtocolCode.Lte, RFDeviceBandCode.US700UpperCD, ChannelStyle.Mega5, 5302, 5308, MHz(4.5)));

			// A Rev-code copy of the second block, again raised by 18000 to give 23280 to 23330,
			// with the same widths and insets as the rows above.
			collection.Add(new PctelBandInformation(ProtocolCode.Lte, RFDeviceBandCode.RevUS700UpperCD, ChannelStyle.SCS15kHz, 23280, 23330, KHz(100)));
			collection.Add(new PctelBandInformation(ProtocolCode.Lte, RFDeviceBandCode.RevUS700UpperCD, ChannelStyle.Narrow, 23285, 23325, MHz(1.08)));
			collection.Add(new PctelBandInformation(ProtocolCode.Lte, RFDeviceBandCode.RevUS700UpperCD, ChannelStyle.Wide, 23293, 23317, MHz(2.7)));

			collection.Add(new PctelBandInformation(ProtocolCode.Lte, RFDeviceBandCode.RevUS700UpperCD, ChannelStyle.Mega5, 23302, 23308, MHz(4.5)));
		}
	}
}
