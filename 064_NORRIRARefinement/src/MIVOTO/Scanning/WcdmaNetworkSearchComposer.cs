/*
 * Tracks a WCDMA network scan and publishes the UARFCN and scrambling-code pairs it finds. Scan
 * start and stop are learned from outgoing control requests with scan mode 5 or 0. They take
 * effect when a control response or command ack carries result code 0; protocol reports can also
 * switch scanning on and set the interval count directly. While a scan is active, each CPICH cell
 * search report adds or refreshes an entry in scanData, and each RSSI scan advances a counter that
 * periodically drops entries not seen since the last sweep. Additions, removals and code changes
 * set updateOnFinalCompose, so OnFinalCompose2 emits the full list at most once per final compose.
 */
using System;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Shared.Scanning;

namespace NORRIRA.Refinement.MIVOTO.Scanning
{
	using System.Collections.Generic;
	using NORRIRA.Business;
	using NORRIRA.DataModel;
	using NORRIRA.Decoder.Messages.Internal;
	using NORRIRA.Decoder.Messages.BraneNia;
	using NORRIRA.Refinement.Shared;
	using IdentityRepository;
	
	[ComposerProducerIdentity(ProducerIdentity.FusionMivoto)]
	[ComposerDependency(MessageIdentity.SetTvpCommandReq)]
	[ComposerDependency(MessageIdentity.GetSetTvpCommandReq)]
	[ComposerDependency(MessageIdentity.TvpCommandAck)]
	[ComposerDependency(MessageIdentity.GetSetTvpCommandInternalReq)]
	[ComposerDependency(MessageIdentity.GetSetTvpCommandInternalRsp)]
	[ComposerDependency(MessageIdentity.TvpRssiScan)]
	[ComposerDependency(MessageIdentity.WcdmaProtocolReport)]
	[ComposerDependency(MessageIdentity.TvpCpichCellSearchReport)]
	public class WcdmaNetworkSearchComposer : Shared.WcdmaNetworkSearchComposer
	{
		/// <summary>
		/// Kept sorted by ascending UARFCN, with one entry per UARFCN; Keep marks an entry seen
		/// since the last sweep.
		/// </summary>
		private readonly List<WcdmaNetworkSearchItem> scanData;
		private bool networkScanActive;
		private bool networkScanStartPending;
		/// <summary>
		/// Number of RSSI scans per sweep, taken from the length of the requested UARFCN list or
		/// from a protocol report property.
		/// </summary>
		private uint networkScanIntervals;
		private bool scanStopPending;
		private ushort currentInterval;
		private bool updateOnFinalCompose;

		protected override IComposerTask OnActivate()
		{
			return ComposerTaskBuilder.Choice(
				base.BaseComposerTask,

				ComposerTaskBuilder.Receive<WcdmaProtocolReport>(msg => msg.IsMessage(MessageIdentity.WcdmaProtocolReport),
																 OnWcdmaProtocolReport),

				ComposerTaskBuilder.Receive<TvpInternalCommonControlReportRsp>(msg => msg.IsMessage(MessageIdentity.GetSetTvpCommandInternalRsp),
																			   OnTvpInternalCommonControlReportRsp),

				ComposerTaskBuilder.Receive<TvpCommandAck>(msg => msg.IsMessage(MessageIdentity.TvpCommandAck),
														   OnTvpCommandAck),

				ComposerTaskBuilder.Receive<TvpInternalCommonControlReportReq>(msg => msg.IsMessage(MessageIdentity.GetSetTvpCommandInternalReq),
																																 OnTvpInternalCommonControlReportReq),

				ComposerTaskBuilder.Receive<TvpCommandReq>(msg => msg.IsMessage(MessageIdentity.SetTvpCommandReq),
														   OnTvpCommandReq),

				ComposerTaskBuilder.Receive<TvpRssiScan>(msg => msg.IsMessage(MessageIdentity.TvpRssiScan),
														 OnTvpRssiScan),

				ComposerTaskBuilder.Receive<TvpCpichCellSearchReport>(msg => msg.IsMessage(MessageIdentity.TvpCpichCellSearchReport),
																	  OnTvpCpichCellSearchReport));
		}

		protected override void OnFinalCompose2(IIdentifiable producerInput)
		{
			base.OnFinalCompose2(producerInput);

			// The UARFCN and scrambling-code lists are built in the same order, so index k of each
			// describes one entry.
			if (this.updateOnFinalCompose)
			{
				var emptyList = new List<Uarfcn>();
				var scramblingCodesEmpty = new List<ScramblingCode>();
				foreach (var item in scanData)
				{
					emptyList.Add(item.Uarfcn);
					scramblingCodesEmpty.Add(item.ScramblingCode);
				}
				base.Create(producerInput.UtcTime, emptyList, scramblingCodesEmpty);
				this.updateOnFinalCompose = false;
			}
		}

		protected override void OnOutOfContext(Domain.Refinement.InformationElement informationElement)
		{
			base.OnOutOfContext(informationElement);

			// All scan state is cleared, so any later scan must be started and confirmed again.
			scanData.Clear();

			networkScanActive = false;
			networkScanStartPending = false;
			networkScanIntervals = 0;
			scanStopPending = false;
			currentInterval = 0;
			updateOnFinalCompose = false;
		}

		protected override Domain.Refinement.IComposer OnCreateDefault()
		{
			return new WcdmaNetworkSearchComposer();
		}

		public WcdmaNetworkSearchComposer()
		{
			scanData = new List<WcdmaNetworkSearchItem>();
		}

		private void OnWcdmaProtocolReport(WcdmaProtocolReport msg)
		{
			if (msg.TryDecodeMessage() && msg.OptionaldecoderStatus != null && msg.OptionaldecoderStatus.OptionalTYPE2 != null)
			{
				//all updaters
				for (int i = 0; i < msg.OptionaldecoderStatus.OptionalTYPE2.UpdaterCount; i++)
				{
					//updater id
					switch (msg.OptionaldecoderStatus.OptionalTYPE2.UpdaterList[i].StatusUpdaterId)
					{
						case 0: //UMTSPilotLineStatus.ID:
							// all parts of updater (Scan UARFCN and Scan Enable)
							for (int j = 0; j < msg.OptionaldecoderStatus.OptionalTYPE2.UpdaterList[i].PropertyCount; j++)
							{
								// Only updater id 0 is handled, and each of its properties goes to
								// SetNetworkScan.
								SetNetworkScan(msg, i, j);
							}
							break;
					} //----end switch updater id
				} //----end for all updaters
			}
		}

		private void OnTvpInternalCommonControlReportRsp(TvpInternalCommonControlReportRsp msg)
		{
			if (msg.TryDecodeMessage())
			{
				if (msg.OptionalNORRIRA_CC != null)
				{
					if (msg.OptionalNORRIRA_CC.OptionalwasControl != null)
						this.OnTvpWasControlRsp(msg.UtcTime, msg.OptionalNORRIRA_CC.OptionalwasControl);
				}
			}

			// Both pending flags are cleared after the response has been handled, even if it
			// failed to decode, so a later ack cannot confirm the same request.
			networkScanStartPending = false;
			scanStopPending = false;
		}

		private void OnTvpCommandAck(TvpCommandAck msg)
		{
			if (msg.TryDecodeMessage()
			 && msg.ackType.OptionalTCAI_ExecuteTestCode != null
			 && msg.ackType.OptionalTCAI_ExecuteTestCode.OptionalNORRIRA_CC != null
			 && msg.ackType.OptionalTCAI_ExecuteTestCode.OptionalNORRIRA_CC.OptionalwasControl != null)
			{
				this.OnTvpWasControlRsp(msg.UtcTime, msg.ackType.OptionalTCAI_ExecuteTestCode.OptionalNORRIRA_CC.OptionalwasControl);
			}
		}

		private void OnTvpWasControlRsp(UtcTime time, IeInternalCommonControl_WAS rsp)
		{
			if (rsp.OptionalWasScanCtrl != null
			 && rsp.OptionalWasScanCtrl.Optionalresult != null
			 && rsp.OptionalWasScanCtrl.Optionalresult.CCResultCode == 0)
			{
				// A pending start wins over a pending stop when both are set; the stop only
				// creates the out-of-context element and leaves its own flag set.
				if (networkScanStartPending)
				{
					networkScanActive = true;
					networkScanStartPending = false;

				}
				else if (scanStopPending)
				{
					CreateOutOfContext(time);
				}
			}
		}

		private void OnTvpInternalCommonControlReportReq(TvpInternalCommonControlReportReq msg)
		{
			if (msg.TryDecodeMessage()
			 && msg.OptionalNORRIRA_CC != null
			 && msg.OptionalNORRIRA_CC.OptionalwasControl != null)
			{
				this.OnTvpWasControlReq(msg.OptionalNORRIRA_CC.OptionalwasControl);
			}
		}

		private void OnTvpCommandReq(TvpCommandReq msg)
		{
			if (msg.TryDecodeMessage()
			 && msg.OptionalTCRI_ExecuteTestCode != null
			 && msg.OptionalTCRI_ExecuteTestCode.OptionalNORRIRA_CC != null
			 && msg.OptionalTCRI_ExecuteTestCode.OptionalNORRIRA_CC.OptionalwasControl != null)
			{
				this.OnTvpWasControlReq(msg.OptionalTCRI_ExecuteTestCode.OptionalNORRIRA_CC.OptionalwasControl);
			}
		}

		private void OnTvpWasControlReq(IeInternalCommonControl_WAS req)
		{
			if (req.OptionalWasScanCtrl != null)
			{
				if (req.OptionalWasScanCtrl.OptionalUarfcnInterval != null)
				{
					if (req.OptionalWasScanCtrl.OptionalUarfcnInterval.OptionalUARFCNList != null)
					{
						// The interval count is set to the number of UARFCNs in the request,
						// before the scan mode is looked at.
						networkScanIntervals = (UInt32)req.OptionalWasScanCtrl.OptionalUarfcnInterval.OptionalUARFCNList.Count;
					}
				}

				if (req.OptionalWasScanCtrl.OptionalScanMode != null)
				{
					switch (req.OptionalWasScanCtrl.OptionalScanMode.ScanMode)
					{
						// Mode values other than 5 and 0 are ignored and set no pending flag.
						case 5:
							{
								networkScanStartPending = true;
								break;
							}
						case 0:
							{
								scanStopPending = true;
								break;
							}
					}
				}
			}
		}

		private void OnTvpRssiScan(TvpRssiScan msg)
		{
			if (networkScanActive == false)
				return;

			// The counter starts at 0, so with 3 intervals the scans move it to 1, 2 and 3, and
			// the fourth scan sweeps and resets it to 1; after that, a sweep happens every third
			// scan.
			if (currentInterval == networkScanIntervals)
			{
				int i;
				// The loop walks backwards so that RemoveAt does not shift entries that have not
				// yet been visited. Entries seen since the last sweep survive with Keep cleared,
				// and all others are removed.
				for (i = scanData.Count - 1; i >= 0; i--)
				{
					if (scanData[i].Keep)
					{
						scanData[i].Keep = false;
					}
					else
					{
						scanData.RemoveAt(i);
						updateOnFinalCompose = true;
					}
				}
				currentInterval = 1;
			}
			else
			{
				currentInterval++;
			}
		}

		private void OnTvpCpichCellSearchReport(TvpCpichCellSearchReport msg)
		{
			if (msg.TryDecodeMessage() == false || this.networkScanActive == false ||
				msg.OptionalcellSearchSuccessful == null || msg.OptionalSC == null)
				return;

			//Found a scrambling code. Create a WcdmaNetworkSearchItem if not already there.
			var it = 0;
			// This relies on the list being sorted: entries with a lower UARFCN move the insertion
			// index forward, and the first higher or non-numeric one stops the search.
			foreach (var item in this.scanData)
			{
				var freq = item.Uarfcn.ToInt16();
				if (freq!= null && freq.Value == msg.UARFCN)
				{
					//Found a difination with the same frequency.

					var scr = item.ScramblingCode.ToInt16();
					if (scr != null && scr.Value == msg.OptionalSC.sc)
					{
						//We already know about this frequency-code pair.
						item.Keep = true;
					}
					else
					{
						// A new code for a known UARFCN replaces the old one, because each
						// frequency holds only one scrambling code.
						item.ScramblingCode = new ScramblingCode((Int16)msg.OptionalSC.sc, false);
						item.Keep = true;
						this.updateOnFinalCompose = true;
					}
					return;
				}
				else if (freq!=null && freq.Value < msg.UARFCN)
				{
					it+=1;
				}
				else
				{
					break;
				}
			}
			//Not found. Add it.
			var n = new WcdmaNetworkSearchItem(new Uarfcn((Int16)msg.UARFCN), new ScramblingCode((Int16)msg.OptionalSC.sc,false), true);
			// For example, with entries at 10612 and 10637, a report for 10625 leaves it at 1 and
			// inserts between them.
			this.scanData.Insert(it, n);
			this.updateOnFinalCompose = true;
		}

		private void SetNetworkScan(WcdmaProtocolReport msg, int i, int j)
		{
			//property id
			switch (msg.OptionaldecoderStatus.OptionalTYPE2.UpdaterList[i].PropertyList[j].PropertyId)
			{
				case 2: //UMTSPilotLineStatus.UMTS_SCAN_ENABLE.ID:
					if (msg.OptionaldecoderStatus.OptionalTYPE2.UpdaterList[i].PropertyList[j].OptionalVT_BOOL != null)
					{
						// A boolVal of 1 turns scanning on, and any other value turns it off, with
						// no control acknowledgement needed.
						networkScanActive = msg.OptionaldecoderStatus.OptionalTYPE2.UpdaterList[i].PropertyList[j].OptionalVT_BOOL.boolVal == 1;
					}
					break;

				case 3: //UMTSPilotLineStatus.UMTS_SCAN_INTERVAL.ID:
					if (msg.OptionaldecoderStatus.OptionalTYPE2.UpdaterList[i].PropertyList[j].OptionalVT_UI4 != null)
					{
						networkScanIntervals = (UInt32)msg.OptionaldecoderStatus.OptionalTYPE2.UpdaterList[i].PropertyList[j].OptionalVT_UI4.intVal;
					}
					break;
			} //----end switch property id
		}
	}
}
