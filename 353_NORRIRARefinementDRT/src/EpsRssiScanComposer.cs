/*
 * Builds EPS RSSI scan results from DRT scan messages. A start message records the task's band and
 * adds entries to a raw-frequency-to-EARFCN table. Data messages merge per-frequency readings into
 * that task's stored scan, and stop messages drop one task or all tasks. After each data or stop
 * message, every stored scan is emitted, or an out-of-context result when none remain. The
 * dictionaries are state shared across messages, so a task's readings only get a band and EARFCNs
 * if its start message came first; otherwise they get ScannedBand.Unknown and Earfcn.InvalidValue.
 */
using System;
using System.Collections.Generic;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.Drt;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Utility.EpsScanning;

namespace NORRIRA.Refinement.DRT
{
	[ComposerDependency(MessageIdentity.DrtStopRssiScan)]
	[ComposerProducerIdentity(ProducerIdentity.DRT)]
	[ComposerDependency(MessageIdentity.DrtStartRssiScan_VERSION_2)]
	[ComposerDependency(MessageIdentity.DrtRssiScanData_VERSION_2)]
	public class EpsRssiScanComposer : NORRIRA.InformationElement.EpsRssiScanComposer
	{
		protected override IComposerTask OnActivate()
		{
			// Choice routes each incoming message to the handler whose IsMessage predicate
			// matches; the three identities are the same ones listed in the ComposerDependency
			// attributes.
			return ComposerTaskBuilder.Choice( 
				ComposerTaskBuilder.Receive<DrtRssiScanDataVersion2>(msg => 
				msg.IsMessage(MessageIdentity.DrtRssiScanData_VERSION_2), OnDrtRssiScanDataVersion2Message),
				ComposerTaskBuilder.Receive<DrtStartRssiScanVersion2>(msg => 
					msg.IsMessage(MessageIdentity.DrtStartRssiScan_VERSION_2), OnDrtStartRssiScanVersion2Message),
				ComposerTaskBuilder.Receive<DrtStopRssiScan>(msg => 
				msg.IsMessage(MessageIdentity.DrtStopRssiScan), OnDrtStopRssiScanMessage));
		}

		protected override IComposer OnCreateDefault()
		{
			return new EpsRssiScanComposer();
		}

		/// <summary>
		/// Returns the band of the first m_bandHelper entry whose text occurs anywhere in bandText,
		/// using an ordinal substring match, so list order decides when several entries match; no
		/// match gives Unknown.
		/// </summary>
		private static ScannedBand GetBand(string bandText)
		{
			foreach(var item in m_bandHelper)
			{
				if(bandText.IndexOf(item.Item1, StringComparison.Ordinal) >= 0)
				{
					return item.Item2;
				}
			}

			return ScannedBand.Unknown;
		}

		private void OnDrtStartRssiScanVersion2Message(DrtStartRssiScanVersion2 msg)
		{
			if(msg.TryDecodeMessage())
			{
				// Dictionary.Add throws if this task id is already recorded, so a task has to be
				// stopped before it is started again.
				m_taskIdToScannedBand.Add(msg.TaskId, GetBand(msg.Band.asciiString.String));
				if(msg.Channels != null)
				{
					if(msg.Channels.FrequencyList != null)
					{
						foreach(var element in msg.Channels.FrequencyList)
						{
							// The indexer overwrites any earlier mapping for the same raw
							// frequency; this table is not keyed by task and no stop message
							// clears it.
							m_rawFrequencyToEarfcn[element.Frequency.RawValue] = new Earfcn((int)element.Channel);
						}
					}
				}
			}
		}

		private void OnDrtRssiScanDataVersion2Message(DrtRssiScanDataVersion2 msg)
		{
			if(msg.TryDecodeMessage())
			{
				//Keys will be frequency to remove duplicates e.g frequency appearing in multiple bands.
				var frequencyToScannedData = new Dictionary<Frequency, EpsRssiScanDataItem>();
				// Stored items go in first so that readings in this message replace older ones at
				// the same frequency, while stored frequencies absent from this message are kept.
				if(m_taskIdToScannedData.ContainsKey(msg.TaskId))
				{
					//Add existing scanned data first
					foreach(var scannedData in m_taskIdToScannedData[msg.TaskId].DataBlocks)
					{
						frequencyToScannedData[scannedData.Frequency] = scannedData;
					}
				}

				//Create scanned data
				foreach(var data in msg.RssiDataRec)
				{
					var earfcn = GetEarfcnFromRawFrequency(data.Frequency.RawValue);
					// The level arrives in hundredths of dBm, e.g. -7550 becomes -75.5 dBm.
					var rssiLevel = new ReceivedSignalStrength(data.FrequencyRssi_x100 / 100.0, Unit.DecibelMilliWatt);
					var frequency = new Frequency(data.Frequency.RealValue, Unit.Kilohertz);
					// The band comes from the task's start message, or Unknown when none was
					// recorded.
					var scannedBand = GetBand(msg.TaskId);
					var scannedData = new EpsRssiScanDataItem(earfcn, rssiLevel, frequency, scannedBand);
					frequencyToScannedData[scannedData.Frequency] = scannedData;
				}

				//Perform update of persisted scanned data
				var scannedDataList = new List<EpsRssiScanDataItem>();
				foreach(var scannedData in frequencyToScannedData.Values)
				{
					scannedDataList.Add(scannedData);
				}

				// The merged list replaces the task's stored scan, and the bandwidth is fixed at
				// Scan25 for every task.
				m_taskIdToScannedData[msg.TaskId] = new EpsRssiScanData((int)msg.TaskId, ScannedBandwidth.Scan25, scannedDataList);

				// Emits the scans of all stored tasks, not only the one just updated.
				CreateFromScannedItems(msg.UtcTime);
			}
		}

		private void OnDrtStopRssiScanMessage(DrtStopRssiScan msg)
		{
			if(msg.TryDecodeMessage())
			{
				// A missing task id means stop everything: both per-task dictionaries are emptied,
				// but the EARFCN table is left as it is.
				if(msg.OptionalTaskId == null)
				{
					m_taskIdToScannedData.Clear();
					m_taskIdToScannedBand.Clear();
				}
				else
				{
					if (m_taskIdToScannedData.ContainsKey(msg.OptionalTaskId.Value))
						m_taskIdToScannedData.Remove(msg.OptionalTaskId.Value);
					if (m_taskIdToScannedBand.ContainsKey(msg.OptionalTaskId.Value))
						m_taskIdToScannedBand.Remove(msg.OptionalTaskId.Value);
				}
			}

			// Runs even when decoding fails, so every stop message re-emits the current state or
			// an out-of-context result.
			CreateFromScannedItems(msg.UtcTime);
		}

		private void CreateFromScannedItems(UtcTime utcTime)
		{
			var scannedData = new List<EpsRssiScanData>();
			foreach(var item in m_taskIdToScannedData.Values)
			{
				// Each stored scan is passed as the result of Clone rather than as the stored
				// instance itself.
				scannedData.Add(item.Clone());
			}

			if(scannedData.Count > 0)
			{
				Create(utcTime, scannedData);
				return;
			}

			// Reached when no task has stored data, including right after a stop-all.
			CreateOutOfContext(utcTime);
		}

		private Earfcn GetEarfcnFromRawFrequency(uint frequency)
		{
			Earfcn earfcn;
			if(m_rawFrequencyToEarfcn.TryGetValue(frequency, out earfcn))
				return earfcn;
			return Earfcn.InvalidValue;
		}

		private ScannedBand GetBand(ushort taskId)
		{
			ScannedBand retValue;
			if(!m_taskIdToScannedBand.TryGetValue(taskId, out retValue))
				retValue = ScannedBand.Unknown;
			return retValue;
		}

		/// <summary>
		/// These maps are filled by start and data messages; only the two task-keyed maps are
		/// cleared by stop messages.
		/// </summary>
		private Dictionary<uint, Earfcn> m_rawFrequencyToEarfcn = new Dictionary<uint, Earfcn>();
		private Dictionary<ushort, ScannedBand> m_taskIdToScannedBand = new Dictionary<ushort, ScannedBand>();
		private Dictionary<ushort, EpsRssiScanData> m_taskIdToScannedData = new Dictionary<ushort, EpsRssiScanData>();

		/// <summary>
		/// Fills the lookup table once per type; entry order is significant because GetBand returns
		/// the first substring match.
		/// </summary>
		static EpsRssiScanComposer()
		{
			m_bandHelper = new List<Tuple<string, ScannedBand>>();
			m_bandHelper.Add(new Tuple<string, ScannedBand>("115011", ScannedBand.IBand1));
			m_bandHelper.Add(new Tuple<string, ScannedBand>("100841", ScannedBand.IBand2));
			m_bandHelper.Add(new Tuple<string, ScannedBand>("57175", ScannedBand.IIIBand3));
			m_bandHelper.Add(new Tuple<string, ScannedBand>("96158", ScannedBand.VBand4));
			m_bandHelper.Add(new Tuple<string, ScannedBand>("67299", ScannedBand.VIIBand5));
			m_bandHelper.Add(new Tuple<string, ScannedBand>("78682", ScannedBand.VIIIBand6));
			m_bandHelper.Add(new Tuple<string, ScannedBand>("27615", ScannedBand.XIBand7));
			m_bandHelper.Add(new Tuple<string, ScannedBand>("41721", ScannedBand.XIVBand10));
			m_bandHelper.Add(new Tuple<string, ScannedBand>("17875", ScannedBand.XVIBand12));
			m_bandHelper.Add(new Tuple<string, ScannedBand>("55318", ScannedBand.XVIIBand13));
			m_bandHelper.Add(new Tuple<string, ScannedBand>("64791", ScannedBand.XVIIIBand14));
			m_bandHelper.Add(new Tuple<string, ScannedBand>("45809", ScannedBand.XXVBand17));
			m_bandHelper.Add(new Tuple<string, ScannedBand>("22162", ScannedBand.XXV));
			m_bandHelper.Add(new Tuple<string, ScannedBand>("46728", ScannedBand.XXXVI));
			m_bandHelper.Add(new Tuple<string, ScannedBand>("27438", ScannedBand.XXXVIII));
		}

		private static List<Tuple<string, ScannedBand>> m_bandHelper;
	}
}
