/*
 * Turns downlink PDCH block statistics into per-timeslot and overall utilization ratios and
 * coding-scheme usage ratios, and marks those elements out of context when they no longer apply.
 * UpdateDownlink takes a statistics snapshot and first clears every downlink PDCH element. It then
 * rebuilds only the elements the data supports, so anything not rebuilt stays out of context. The
 * base task waits for either a Mode or an EquipmentDisconnect element. A disconnect clears both
 * downlink and uplink elements, while four listed modes clear only the all-timeslot total usage.
 */
#define CODE_ANALYSIS

using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Utility;
using PdchUtilizationStatistics = NORRIRA.Refinement.Utility.PdchUtilizationStatistics;

namespace NORRIRA.Refinement.Shared
{
	[global::NORRIRA.Refinement.Composer.ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
	[global::NORRIRA.Refinement.Composer.ComposerDependency(InformationElementIdentity.Mode)]
	public abstract class PdchUtilizationComposer : global::NORRIRA.InformationElement.PdchUtilizationComposer
	{
		/// <summary>
		/// Every coding-scheme enum value, in Enum.GetValues order, which is sorted by underlying
		/// value. All loops iterate this one collection, so the position of a value in each
		/// produced list matches the same scheme everywhere.
		/// </summary>
		private static readonly ReadOnlyCollection<PdchUtilizationStatistics.CodingSchemeValue> AvailableCodingSchemes = new ReadOnlyCollection<PdchUtilizationStatistics.CodingSchemeValue>(Enum.GetValues(typeof(PdchUtilizationStatistics.CodingSchemeValue)).Cast<PdchUtilizationStatistics.CodingSchemeValue>().ToList<PdchUtilizationStatistics.CodingSchemeValue>());

		/// <summary>
		/// The last Mode passed to OnMode, kept even when that element was null or out of context.
		/// </summary>
		private Mode latestMode;

		protected PdchUtilizationComposer()
		{
		}

		protected virtual IComposerTask BaseComposerTask
		{
			get
			{
				// Choice combines the two receives, so whichever element arrives is routed to its
				// own handler.
				IComposerTask[] tasks = new IComposerTask[2];
				tasks[0] = ComposerTaskBuilder.Receive<Mode>(
						(IIdentifiable ie) => ie.IsInformationElement(InformationElementIdentity.Mode),
						new ComposerHandler<Mode>(this.OnMode)
					);
				tasks[1] = ComposerTaskBuilder.Receive<EquipmentDisconnect>(
						(IIdentifiable ie) => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect),
						new ComposerHandler<EquipmentDisconnect>(this.OnEquipmentDisconnectChange)
					);
				return ComposerTaskBuilder.Choice(tasks);
			}
		}

		[SuppressMessage("Microsoft.Design", "CA1011", Justification = "Design considered, only ie EquipmentDisconnect valid in this case")]
		protected void OnEquipmentDisconnectChange(EquipmentDisconnect ie)
		{
			// A disconnect makes all three coding-scheme usage elements and every downlink and
			// uplink PDCH utilization element out of context at the disconnect time.
			base.CreateCodingSchemeDownlinkUsageOwnDataAllTimeslotsOutOfContext((ie).UtcTime);
			base.CreateCodingSchemeDownlinkUsageOwnDataOutOfContext((ie).UtcTime);
			base.CreateCodingSchemeDownlinkUsageTotalAllTimeslotsOutOfContext((ie).UtcTime);
			this.ClearDownlinkPdchInformationElements((ie).UtcTime);
			this.ClearUplinkPdchInformationElements((ie).UtcTime);
		}

		protected virtual void OnMode(Mode ie)
		{
			// A Mode that compares equal to the stored one is not acted on again, and neither is
			// one that is null or out of context.
			if (ie != this.LatestMode && Domain.Refinement.InformationElement.IsNotNullAndInContext(ie))
			{
				// Only these four mode values retire the total downlink coding-scheme usage. Other
				// modes leave it as it is.
				if (ie.Value == global::NORRIRA.Business.ModeValue.NoService
					|| ie.Value == global::NORRIRA.Business.ModeValue.Idle
					|| ie.Value == global::NORRIRA.Business.ModeValue.PacketIdle
					|| ie.Value == global::NORRIRA.Business.ModeValue.Dedicated)
				{
					base.CreateCodingSchemeDownlinkUsageTotalAllTimeslotsOutOfContext(ie.UtcTime);
				}
			}
			// Stored unconditionally, so the next comparison is against whatever arrived last,
			// including a value that was skipped above.
			this.LatestMode = ie;
		}

		protected Mode LatestMode
		{
			get
			{
				return this.latestMode;
			}
			private set
			{
				this.latestMode = value;
			}
		}

		protected void UpdateDownlink(UtcTime utcTime, PdchUtilizationStatistics.PdchUtilizationStatisticsDownlink accumulatedDownlinkInfo, int numberOfReportedTimeslotsDownlink)
		{
			// Clearing first means that any element the data below cannot support is left out of
			// context rather than holding a stale value. For example, the three totals stay
			// cleared when totalAllCount stays 0.
			this.ClearDownlinkPdchInformationElements(utcTime);
			double totalAllCount = 0;
			double totalOwnDataCount = 0;
			double totalOtherDataCount = 0;
			double totalControlCount = 0;
			List<PercentageValue> ownDataList = new List<PercentageValue>();
			List<PercentageValue> otherDataList = new List<PercentageValue>();
			List<PercentageValue> controlList = new List<PercentageValue>();
			List<int> blocksPerTimeslotOwnData = new List<int>();
			Dictionary<PdchUtilizationStatistics.CodingSchemeValue, CodingSchemeUsagePerTimeslotContainer> codingSchemeUsageOwnData = InitializeCodingSchemeOwnDataDownlinkContainer();

			// When the reported timeslot count is 0 or negative, the loop does not run. The lists
			// stay empty, the per-timeslot elements are not recreated, and the totals stay
			// cleared.
			for (int timeslotIndex = 0; timeslotIndex < numberOfReportedTimeslotsDownlink; timeslotIndex++)
			{
				// Each timeslot first gets a 0% placeholder so that list index equals timeslot
				// index. CalculatePercentageAndTotal later overwrites the placeholder by index.
				ownDataList.Add(new PercentageValue(0, Unit.Percent));
				otherDataList.Add(new PercentageValue(0, Unit.Percent));
				controlList.Add(new PercentageValue(0, Unit.Percent));

				int allCount;
				if (accumulatedDownlinkInfo.TryGetAllCSCount(timeslotIndex, out allCount))
				{
					// Only timeslots with an all-blocks count add to the denominator of the
					// totals. Their block counts are the only ones added to the numerators.
					totalAllCount += allCount;
					double ownDataCount = 0;
					double otherDataCount = 0;
					double controlCount = 0;
					foreach (PdchUtilizationStatistics.CodingSchemeValue current in PdchUtilizationComposer.AvailableCodingSchemes)
					{
						// The block counts of each type are summed over every coding scheme. For
						// example, own data 30, other data 60 and control 30 with allCount 120
						// give ratios of 0.25, 0.5 and 0.25.
						ownDataCount += accumulatedDownlinkInfo.GetCSBlockCount(timeslotIndex, current, PdchUtilizationStatistics.BlockTypeDownlink.OwnData);
						otherDataCount += accumulatedDownlinkInfo.GetCSBlockCount(timeslotIndex, current, PdchUtilizationStatistics.BlockTypeDownlink.OtherData);
						controlCount += accumulatedDownlinkInfo.GetCSBlockCount(timeslotIndex, current, PdchUtilizationStatistics.BlockTypeDownlink.ControlPdch);
					}
					CalculatePercentageAndTotal(timeslotIndex, ref totalOwnDataCount, ownDataCount, allCount, ownDataList);
					CalculatePercentageAndTotal(timeslotIndex, ref totalOtherDataCount, otherDataCount, allCount, otherDataList);
					CalculatePercentageAndTotal(timeslotIndex, ref totalControlCount, controlCount, allCount, controlList);
				}

				int ownDataBlockCount;
				if (accumulatedDownlinkInfo.TryGetOwnDataCSCount(timeslotIndex, out ownDataBlockCount))
				{
					foreach (PdchUtilizationStatistics.CodingSchemeValue codingScheme in PdchUtilizationComposer.AvailableCodingSchemes)
					{
						int usage = accumulatedDownlinkInfo.GetCSBlockCount(timeslotIndex, codingScheme, PdchUtilizationStatistics.BlockTypeDownlink.OwnData);
						// The per-scheme containers record usage by timeslot index. The
						// scheme-by-timeslot and all-timeslot own-data ratios are later computed
						// from them.
						codingSchemeUsageOwnData[codingScheme].SetCodingSchemeUsage(timeslotIndex, usage);
					}
					// blocksPerTimeslotOwnData gets exactly one entry per loop pass, 0 when there
					// is no own-data count, so its indexes stay aligned with the timeslots.
					blocksPerTimeslotOwnData.Add(ownDataBlockCount);
				}
				else
				{
					blocksPerTimeslotOwnData.Add(0);
				}
			}

			if (ownDataList.Count > 0)
			{
				this.CreatePdchUtilizationOwnDataDownlink(utcTime, ownDataList.AsReadOnly());
				this.CreatePdchUtilizationOtherDataDownlink(utcTime, otherDataList.AsReadOnly());
				base.CreatePdchUtilizationControlDownlink(utcTime, controlList.AsReadOnly());
			}

			UpdateCodingSchemeUsageTotal(utcTime, accumulatedDownlinkInfo);
			this.UpdateCodingSchemeUsageOwnData(utcTime, blocksPerTimeslotOwnData, codingSchemeUsageOwnData, accumulatedDownlinkInfo);

			// Each total is a ratio of sums, not a mean of the per-timeslot ratios. For example,
			// own data of 30 of 120 in one timeslot and 10 of 40 in another gives 40/160 = 0.25.
			if (totalAllCount > 0)
			{
				base.CreatePdchUtilizationOwnDataDownlinkTotal(utcTime, new PercentageValue(totalOwnDataCount / totalAllCount, Unit.Percent));
				base.CreatePdchUtilizationOtherDataDownlinkTotal(utcTime, new PercentageValue(totalOtherDataCount / totalAllCount, Unit.Percent));
				base.CreatePdchUtilizationControlDownlinkTotal(utcTime, new PercentageValue(totalControlCount / totalAllCount, Unit.Percent));
			}
		}

		/// <summary>
		/// Marks all six downlink utilization elements, per-timeslot and total for each block type,
		/// out of context.
		/// </summary>
		protected void ClearDownlinkPdchInformationElements(UtcTime utcTime)
		{
			base.CreatePdchUtilizationControlDownlinkOutOfContext(utcTime);
			base.CreatePdchUtilizationControlDownlinkTotalOutOfContext(utcTime);
			base.CreatePdchUtilizationOtherDataDownlinkOutOfContext(utcTime);
			base.CreatePdchUtilizationOtherDataDownlinkTotalOutOfContext(utcTime);
			base.CreatePdchUtilizationOwnDataDownlinkOutOfContext(utcTime);
			base.CreatePdchUtilizationOwnDataDownlinkTotalOutOfContext(utcTime);
		}

		/// <summary>
		/// Marks all six uplink utilization elements out of context. In this class it is called
		/// only from the disconnect handler.
		/// </summary>
		protected void ClearUplinkPdchInformationElements(UtcTime utcTime)
		{
			base.CreatePdchUtilizationControlUplinkOutOfContext(utcTime);
			base.CreatePdchUtilizationControlUplinkTotalOutOfContext(utcTime);
			base.CreatePdchUtilizationFreeDataUplinkOutOfContext(utcTime);
			base.CreatePdchUtilizationFreeDataUplinkTotalOutOfContext(utcTime);
			base.CreatePdchUtilizationOwnDataUplinkOutOfContext(utcTime);
			base.CreatePdchUtilizationOwnDataUplinkTotalOutOfContext(utcTime);
		}

		/// <summary>
		/// The running total always accumulates. The 0% placeholder is replaced only when the count
		/// is positive, so a timeslot with no blocks of this type stays at 0.
		/// </summary>
		private static void CalculatePercentageAndTotal(int timeslotIndex, ref double totalCount, double count, int countAll, List<PercentageValue> data)
		{
			totalCount += count;
			if (count > 0)
			{
				data[timeslotIndex] = new PercentageValue(count / (double)countAll, Unit.Percent);
			}
		}

		private static IDictionary<int, PercentageValue> PopulateCodingSchemeUsagePerTimeslot(Dictionary<PdchUtilizationStatistics.CodingSchemeValue, CodingSchemeUsagePerTimeslotContainer> usageOwnDl, List<int> blocksPerTsUsageOwnDl, PdchUtilizationStatistics.PdchUtilizationStatisticsDownlink accumulatedDownlinkInfo)
		{
			Dictionary<int, PercentageValue> dictionary = new Dictionary<int, PercentageValue>();
			foreach (PdchUtilizationStatistics.CodingSchemeValue codingScheme in PdchUtilizationComposer.AvailableCodingSchemes)
			{
				// The bound is inclusive, from 0 up to HighestOwnDataTimeslotIndex. A timeslot
				// past the end of the block list, or one with 0 own-data blocks, yields 0.
				for (int timeslotIndex = 0; timeslotIndex <= accumulatedDownlinkInfo.HighestOwnDataTimeslotIndex; timeslotIndex++)
				{
					PercentageValue value = new PercentageValue(0.0, Unit.Percent);
					if (timeslotIndex < blocksPerTsUsageOwnDl.Count)
					{
						int blockCount = blocksPerTsUsageOwnDl[timeslotIndex];
						if (blockCount != 0)
						{
							int codingSchemeUsage = usageOwnDl[codingScheme].GetCodingSchemeUsage(timeslotIndex);
							// This is the share of the timeslot's own-data blocks that were sent
							// with this scheme. For example, usage 5 with blockCount 20 gives
							// 0.25.
							value = new PercentageValue(codingSchemeUsage / (double)blockCount, Unit.Percent);
						}
					}
					// The descriptor flattens the (scheme, timeslot) coordinate into one
					// dictionary key, so each scheme-timeslot pair is stored exactly once.
					int key = CodingSchemeDownlinkUsageOwnDataDescriptor.Instance.CalculateKeyFromMultidimensionalCoordinate(new int[]
					{
						(int)codingScheme,
						timeslotIndex
					});
					dictionary[key] = value;
				}
			}
			return dictionary;
		}

		private static Dictionary<PdchUtilizationStatistics.CodingSchemeValue, CodingSchemeUsagePerTimeslotContainer> InitializeCodingSchemeOwnDataDownlinkContainer()
		{
			Dictionary<PdchUtilizationStatistics.CodingSchemeValue, CodingSchemeUsagePerTimeslotContainer> result = new Dictionary<PdchUtilizationStatistics.CodingSchemeValue, CodingSchemeUsagePerTimeslotContainer>();
			foreach (PdchUtilizationStatistics.CodingSchemeValue current in PdchUtilizationComposer.AvailableCodingSchemes)
			{
				// Every scheme gets a container up front, so lookups by scheme in UpdateDownlink
				// and the accumulation helpers always find a key.
				result[current] = new CodingSchemeUsagePerTimeslotContainer();
			}
			return result;
		}

		private static List<PercentageValue> AccumulateCodingSchemes(Dictionary<PdchUtilizationStatistics.CodingSchemeValue, CodingSchemeUsagePerTimeslotContainer> usageOwnDl, List<int> blocksPerTsUsageOwnDl)
		{
			// Produces one ratio per scheme, in AvailableCodingSchemes order.
			return PdchUtilizationComposer.AvailableCodingSchemes.Select(
						(PdchUtilizationStatistics.CodingSchemeValue codingScheme) =>
							new PercentageValue(PdchUtilizationComposer.AccumulateCodingScheme(usageOwnDl[codingScheme], blocksPerTsUsageOwnDl), Unit.Percent)
					).ToList<PercentageValue>();
		}

		private static double AccumulateCodingScheme(CodingSchemeUsagePerTimeslotContainer codingSchemeUsagePerTimeslot, List<int> blocksPerTimeslot)
		{
			double result = 0;
			double usageSum = 0;
			double blockSum = 0;
			// Usage and blocks are summed across timeslots before dividing. For example, 5 of 20
			// and 15 of 20 give 20/40 = 0.5, and no blocks at all gives 0.
			for (int timeslotIndex = 0; timeslotIndex < blocksPerTimeslot.Count; timeslotIndex++)
			{
				usageSum += codingSchemeUsagePerTimeslot.GetCodingSchemeUsage(timeslotIndex);
				blockSum += (double)blocksPerTimeslot[timeslotIndex];
			}
			if (blockSum > 0.0)
			{
				result = usageSum / blockSum;
			}
			return result;
		}

		private void UpdateCodingSchemeUsageTotal(UtcTime utcTime, PdchUtilizationStatistics.PdchUtilizationStatisticsDownlink accumulatedDownlinkInfo)
		{
			// Each scheme's block count is divided by NumberOfUsedBlocks, and a scheme with no
			// count gets 0. With no used blocks, the total element is marked out of context
			// instead.
			if (accumulatedDownlinkInfo.NumberOfUsedBlocks > 0)
			{
				List<PercentageValue> list = new List<PercentageValue>();
				foreach (PdchUtilizationStatistics.CodingSchemeValue current in PdchUtilizationComposer.AvailableCodingSchemes)
				{
					int blockCount;
					if (accumulatedDownlinkInfo.TryGetCSBlockCountAllTimeslots(current, out blockCount))
					{
						list.Add(new PercentageValue(blockCount / (double)accumulatedDownlinkInfo.NumberOfUsedBlocks, Unit.Percent));
					}
					else
					{
						list.Add(new PercentageValue(0.0, Unit.Percent));
					}
				}
				base.CreateCodingSchemeDownlinkUsageTotalAllTimeslots(utcTime, list.AsReadOnly());
			}
			else
			{
				base.CreateCodingSchemeDownlinkUsageTotalAllTimeslotsOutOfContext(utcTime);
			}
		}

		private void UpdateCodingSchemeUsageOwnData(UtcTime utcTime, List<int> blocksPerTimeslotUsage, Dictionary<PdchUtilizationStatistics.CodingSchemeValue, CodingSchemeUsagePerTimeslotContainer> codingSchemeUsageOwnDataDownlink, PdchUtilizationStatistics.PdchUtilizationStatisticsDownlink accumulatedDownlinkInfo)
		{
			// An index at or below InvalidTimeslotIndex means no own-data timeslot was recorded.
			// In that case both own-data usage elements go out of context instead of being
			// rebuilt.
			if ((accumulatedDownlinkInfo.HighestOwnDataTimeslotIndex <= PdchUtilizationStatistics.PdchUtilizationStatisticsDownlink.InvalidTimeslotIndex))
			{
				base.CreateCodingSchemeDownlinkUsageOwnDataAllTimeslotsOutOfContext(utcTime);
				base.CreateCodingSchemeDownlinkUsageOwnDataOutOfContext(utcTime);
			}
			else
			{
				base.CreateCodingSchemeDownlinkUsageOwnData(utcTime, PdchUtilizationComposer.PopulateCodingSchemeUsagePerTimeslot(codingSchemeUsageOwnDataDownlink, blocksPerTimeslotUsage, accumulatedDownlinkInfo));
				List<PercentageValue> list = PdchUtilizationComposer.AccumulateCodingSchemes(codingSchemeUsageOwnDataDownlink, blocksPerTimeslotUsage);
				base.CreateCodingSchemeDownlinkUsageOwnDataAllTimeslots(utcTime, list.AsReadOnly());
			}
		}
	}
}
