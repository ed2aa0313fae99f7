/*
 * Turns PCTEL GSM scan results into GSM scanned-channel information elements. Idle BCCH scan
 * responses and RSSI scan data register each new scan number as a task with its (ARFCN, band)
 * pairs. They seed ChannelList from the merged channel list, write per-channel RSSI, BSIC and C/I
 * into it, and then emit information elements. A stop-scan message with OK status drops its task,
 * clears ChannelList and emits out-of-context elements. currentTasks and scannedChannels must
 * change together, so tasks are only added or removed through AddScanTask and RemoveScanTask.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using NORRIRA.Business;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.Internal;
using NORRIRA.Decoder.Messages.Pctel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.PCTEL.Internal;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.Refinement.PCTEL.PctelScan.Internal
{
	/// <summary>
	/// The three dependency attributes match the three message identities that OnActivate receives.
	/// </summary>
	[ComposerDependency(MessageIdentities.PctelRssiScanDataMessage)]
	[ComposerDependency(MessageIdentities.PctelGsmIdleBcchScanResponse)]
	[ComposerDependency(MessageIdentities.PctelStopScanMessage)]
	[ComposerProducerIdentity(NORRIRA.IdentityRepository.ProducerIdentities.ASPCTELComposer)]
	public class GsmScannedComposer : Shared.GsmScannedComposer
	{
		/// <summary>
		/// Bit tested against DataMode in BCCH scan responses; when set, the scan task is
		/// registered again even if its scan number is already known.
		/// </summary>
		private const ushort DataModeCch = 0x4000;

		/// <summary>
		/// Channels of each active scan, keyed by scan number, so a stop message can take back
		/// exactly the channels that scan added.
		/// </summary>
		private readonly Dictionary<int, List<Tuple<GsmArfcn, PairedBand>>> currentTasks;
		/// <summary>
		/// Merged, sorted channels of all active tasks; an entry appears once per task that lists
		/// it.
		/// </summary>
		private readonly List<Tuple<GsmArfcn, PairedBand>> scannedChannels;

		public GsmScannedComposer()
		{
			currentTasks = new Dictionary<int, List<Tuple<GsmArfcn, PairedBand>>>();
			scannedChannels = new List<Tuple<GsmArfcn, PairedBand>>();
		}

		protected override IComposerTask OnActivate()
		{
			// The base composer task runs alongside three receives, each filtered by message
			// identity.
			return ComposerTaskBuilder.Choice(BaseComposerTask,
				ComposerTaskBuilder.Receive<PctelColorCodeControlChannelScan>(msg => msg.IsMessage(MessageIdentities.PctelGsmIdleBcchScanResponse), OnPctelColorCodeControlChannelScan),
				ComposerTaskBuilder.Receive<PctelRssiScanDataMessage>(msg => msg.IsMessage(MessageIdentities.PctelRssiScanDataMessage), OnPctelRssiScanDataMessage),
				ComposerTaskBuilder.Receive<PctelStopScanMessage>(msg => msg.IsMessage(MessageIdentities.PctelStopScanMessage), OnPctelStopScanMessage));
		}

		protected override IComposer OnCreateDefault()
		{
			return new GsmScannedComposer();
		}

		/// <summary>
		/// A C/I within 0.00001 of zero is treated as not measured, so 0.00 dB leaves ci null.
		/// </summary>
		private static bool CarrierInterferenceValid(float ci)
		{
			return Math.Abs(ci) > .00001;
		}

		private void OnPctelColorCodeControlChannelScan(PctelColorCodeControlChannelScan msg)
		{
			PairedBand pairedBand;

			// Decode failures, missing or empty scan data and non-GSM scans are dropped without
			// output.
			if (!msg.TryDecodeMessage() || msg.OptionalCORRECT == null)
				return;

			if (msg.OptionalCORRECT.OptionalscanData == null || msg.OptionalCORRECT.OptionalscanData.ScanData == null)
				return;

			if (msg.OptionalCORRECT.OptionalscanData.ScanData.Count <= 0)
				return;

			if (msg.OptionalCORRECT.ProtocolScanned != PctelProtocolCodes.GSM)
				return;

			pairedBand = msg.OptionalCORRECT.BandUsed.GetGsmBand();

			var scanNumber = msg.OptionalCORRECT.ScanNumber;

			// A new scan number, or a response with the CCH bit set, re-registers the task;
			// AddScanTask first removes the old entry of the same number.
			if (!ScanTaskStarted(scanNumber) || (msg.OptionalCORRECT.DataMode & DataModeCch) != 0)
			{
				var scannedChannels = msg.OptionalCORRECT.OptionalscanData.ScanData
						.Select(t => new
						{
							scanData = t,
							arfcn = new GsmArfcn((short)t.ChannelNumber)
						})
						.Select(t => new Tuple<GsmArfcn, PairedBand>(t.arfcn, pairedBand))
						.ToList();

				AddScanTask(scanNumber, scannedChannels);
				// Every channel of every active task is added, not only those of this scan.
				UpdateChannelListFromCurrentTasks();
			}

			foreach (var scanData in msg.OptionalCORRECT.OptionalscanData.ScanData)
			{
				var arfcn = new GsmArfcn((short)scanData.ChannelNumber);
				// Scaled by 100 on the wire, so -7550 gives -75.5.
				var rssi = new GsmSignalStrength(scanData.Rssi_x100 / 100.0);
				var bsic = GsmBsic.InvalidValue;
				double? ci = null;

				if (scanData.OptionalColorCodes != null)
				{
					// When several colour codes carry a BSIC or C/I, the last one read wins.
					foreach (var colorCode in scanData.OptionalColorCodes)
					{
						if (colorCode.dataBlock != null)
						{
							if (colorCode.dataBlock.Optionalbsic != null)
								bsic = new GsmBsic((byte)colorCode.dataBlock.Optionalbsic.bsic);

							if (colorCode.dataBlock.OptionalCI != null)
							{
								// Example: CI_x100 of 1234 gives 12.34.
								var ratio = colorCode.dataBlock.OptionalCI.CI_x100 / 100f;

								if (CarrierInterferenceValid(ratio))
									ci = ratio;
							}
						}
					}
				}

				// Only valid ARFCNs reach ChannelList; invalid ones still stay in the task's
				// channel list.
				if (arfcn.IsValid)
					AddOrUpdateArfcn(arfcn, pairedBand, bsic, ci, rssi);
			}

			// Nothing is emitted while ChannelList has no scanned channels.
			if (ChannelList.ScannedNoOfChannels > 0)
				CreateInformationElements(msg.UtcTime);
		}

		private void OnPctelRssiScanDataMessage(PctelRssiScanDataMessage msg)
		{
			PairedBand pairedBand;

			if (!msg.TryDecodeMessage() || msg.OptionalCORRECT == null)
				return;

			if (msg.OptionalCORRECT.OptionalScanData == null)
				return;

			if (msg.OptionalCORRECT.OptionalScanData.Count <= 0)
				return;

			if (msg.OptionalCORRECT.ProtocolScanned != PctelProtocolCodes.GSM)
				return;

			pairedBand = msg.OptionalCORRECT.BandUsed.GetGsmBand();

			var scanNumber = msg.OptionalCORRECT.ScanNumber;

			if (!ScanTaskStarted(scanNumber))
			{
				var scannedChannels = msg.OptionalCORRECT.OptionalScanData
					.Select(t => new
					{
						scanData = t,
						arfcn = new GsmArfcn((short)t.Channel)
					})
					.Select(t => new Tuple<GsmArfcn, PairedBand>(t.arfcn, pairedBand))
					.ToList();

				AddScanTask(scanNumber, scannedChannels);
				UpdateChannelListFromCurrentTasks();
			}

			foreach (var scanData in msg.OptionalCORRECT.OptionalScanData)
			{
				var arfcn = new GsmArfcn((short)scanData.Channel);
				var rssi = new GsmSignalStrength(scanData.Rssi_x100 / 100.0);

				if (arfcn.IsValid)
					AddOrUpdateArfcn(arfcn, pairedBand, rssi);
			}

			if (ChannelList.ScannedNoOfChannels > 0)
				CreateInformationElements(msg.UtcTime);
		}

		private void OnPctelStopScanMessage(PctelStopScanMessage msg)
		{
			// Unknown scan numbers and non-OK statuses leave the channel list untouched.
			if (msg.TryDecodeMessage() && msg.Status == PctelStatus.Ok && RemoveScanTask(msg.ScanNumber))
			{
				ChannelList.Clear();
				CreateInformationElementsOutOfContext(msg.UtcTime);
			}
		}

		private void UpdateChannelListFromCurrentTasks()
		{
			foreach (var channel in scannedChannels)
			{
				var informationElementChannel = new GsmScannedChannel(channel.Item1, channel.Item2);
				ChannelList.Add(informationElementChannel);
			}
		}

		private bool ScanTaskStarted(int taskId)
		{
			return currentTasks.ContainsKey(taskId);
		}

		/// <summary>
		/// Copies the list so later changes to the caller's list do not alter the stored task, then
		/// merges it into scannedChannels.
		/// </summary>
		private void AddScanTask(int taskId, IList<Tuple<GsmArfcn, PairedBand>> arfcns)
		{
			if (currentTasks.ContainsKey(taskId))
			{
				RemoveScanTask(taskId);
			}

			currentTasks.Add(taskId, new List<Tuple<GsmArfcn, PairedBand>>(arfcns));

			UpdateScannedChannels(arfcns);
		}

		private void UpdateScannedChannels(IEnumerable<Tuple<GsmArfcn, PairedBand>> arfcns)
		{
			scannedChannels.AddRange(arfcns);
			// Sorted with the tuples' default comparison, ARFCN first, then band.
			scannedChannels.Sort();
		}

		/// <summary>
		/// Removes one matching copy per task entry, so a channel shared with another task stays
		/// listed for that task; returns false for an unknown scan number.
		/// </summary>
		private bool RemoveScanTask(int taskId)
		{
			if (currentTasks.ContainsKey(taskId))
			{
				var channels = currentTasks[taskId];
				foreach (var channel in channels)
				{
					scannedChannels.Remove(channel);
				}

				currentTasks.Remove(taskId);
				return true;
			}
			return false;
		}

		private void AddOrUpdateArfcn(GsmArfcn arfcn, PairedBand pairedBand, GsmSignalStrength signalStrength)
		{
			var channel = Tuple.Create(arfcn, pairedBand);

			var scannedChannel = new GsmScannedChannel(arfcn, pairedBand) { SignalStrength = signalStrength };
			ChannelList.Add(scannedChannel);

			ChannelList.UpdateScannedChannelListWithSignalStrength(channel, signalStrength);
			// RSSI-only data carries no BSIC, so any earlier BSIC for the channel is reset to
			// invalid.
			ChannelList.UpdateScannedChannelListWithBsic(channel, GsmBsic.InvalidValue);
		}

		private void AddOrUpdateArfcn(GsmArfcn arfcn, PairedBand pairedBand, GsmBsic bsic, double? ci, GsmSignalStrength signalStrength)
		{
			var channel = Tuple.Create(arfcn, pairedBand);

			var scannedChannel = new GsmScannedChannel(arfcn, pairedBand, bsic, ci, signalStrength);
			ChannelList.Add(scannedChannel);

			ChannelList.UpdateScannedChannelListWithSignalStrength(channel, signalStrength);
			ChannelList.UpdateScannedChannelListWithBsic(channel, bsic);
			// A null ci is passed on too, so a channel without a valid C/I is updated with no C/I.
			ChannelList.UpdateScannedChannelListWithCi(channel, ci);
		}
	}
}
