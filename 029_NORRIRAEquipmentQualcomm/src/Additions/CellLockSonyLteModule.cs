/*
 * Implements LTE cell locking by posting Qualcomm control requests to RequestPort and blocking on
 * a ManualResetEvent until the callback for the expected response identity sets it. The
 * constructor flag picks the request family: EARFCN selection control when PCI locking is off,
 * cell control when it is on. CurrentLock, Lock, SupportedOptions and the code counts all branch
 * on that flag. Reads turn the response into a LockInformation and store the device's selection
 * type in a field, so CurrentLockType is only meaningful after CurrentLock has been read. Lock
 * reads the current lock first and sends nothing when it already matches.
 */
namespace NORRIRA.Equipment.Qualcomm.Additions {
    using Band = NORRIRA.Business.Band;
	using System;
	using System.Collections.Generic;
	using System.Linq;
	using System.Threading;
	using NORRIRA.Core;
	using NORRIRA.Decoder.Messages.Qualcomm;
	using NORRIRA.DataModel;
	using NORRIRA.Domain.Addition;
	using NORRIRA.Equipment.Qualcomm.Message;
	using NORRIRA.Equipment.Qualcomm.Utility;
	using NORRIRA.IdentityRepository;
	using NORRIRA.Business;

	/// <summary>
	/// Cell lock module implementation for LTE (Sony Ericsson)
	/// </summary>
	internal class CellLockSonyLteModule : CellLockSonyBaseModule, ICellLockModule {
		#region Private fields
		/// <summary>
		/// Written only by the current-lock callbacks after a successful decode, so it keeps its
		/// default value until the first successful read.
		/// </summary>
		private CellSelectionType currentCellSelectionType;
		/// <summary>
		/// Fixed at construction; decides which request and response types every read and write
		/// uses.
		/// </summary>
		private readonly bool pciLockSupported;
		#endregion

		#region Public properties

		/// <summary>
		/// Gets capability of addition
		/// </summary>
		public Technology Capability {
			get {
				// Built before the request is sent, so a failed or unanswered request yields a
				// technology with no bands.
				Technology technology = new Technology(Lte.TechnologyDescriptor);

				ManualResetEvent done = new ManualResetEvent(false);
				Action<Message> callback = message => {
					QualcommNorriraLteBandCtrlGetResponse response = message as QualcommNorriraLteBandCtrlGetResponse;
					// Any other message type, a decode failure or a nonzero result code releases
					// the waiting caller without adding bands.
					if (response == null || !response.TryDecodeMessage() || response.result.code != 0) {
						done.Set();
						return;
					}

					// Joins two halves into one mask, for example LSB 0x0004 and MSB 0x0001 give
					// 0x00010004.
					UInt32 bandCapability = response.PLATFORM.LTE_BAND_CAPABILITY_LSB + 65536u * response.PLATFORM.LTE_BAND_CAPABILITY_MSB;
					BandCollection bands = BandConverter.ToLteBandCollection(bandCapability);
					foreach (Band supportedBand in bands) {
						// Null entries from the converter are skipped rather than added to the
						// technology.
						if (supportedBand != null) {
							technology.Add(supportedBand);
						}
					}
					done.Set();
				};

				NorriraLteBandCtrlGet request = new NorriraLteBandCtrlGet();
				request.SetGetItem();
				RequestPort.Post(new CellLockRequestItem(request.Request, MessageIdentity.QualcommNorriraLteBandCtrlGetResponse, callback));
				// Waits at most five seconds and ignores whether the event was set; on timeout the
				// bands gathered so far, usually none, are returned.
				done.WaitOne(5000);

				return technology;
			}
		}

		/// <summary>
		/// Gets the current cell lock settings
		/// </summary>
		public LockInformation CurrentLock {
			get {
				// Without PCI support only EARFCN selection can be read back.
				if (!this.pciLockSupported) {
					return this.CurrentEarfcnLock();
				}

				return this.CurrentPciLock();
			}
		}

		/// <summary>
		/// Gets the type of lock this module is capable of.
		/// </summary>
		public CellSelectionType CurrentLockType {
			get {
				return this.currentCellSelectionType;
			}
		}

		/// <summary>
		/// Gets the options that are suppoted by this module.
		/// </summary>
		public CellSelectionOptions SupportedOptions {
			get {
				if (!this.pciLockSupported) {
					// EARFCN-only locking offers allow and lock options, while PCI mode reports
					// best server only.
					return CellSelectionOptions.Allow | CellSelectionOptions.Lock;
				}

				return CellSelectionOptions.BestServer;
			}
		}

		/// <summary>
		/// Gets a value indicating the type of selection supported.
		/// </summary>
		public CellSelectionType SupportedLockType {
			get {
				// Constant, whatever the PCI flag.
				return CellSelectionType.Allow;
			}
		}

		/// <summary>
		/// Locks on lockInformation
		/// </summary>
		/// <returns>True if lock succeeded.</returns>
		public bool Lock(LockInformation lockInformation) {
			if (!this.pciLockSupported) {
				return LockOnEarfcn(lockInformation);
			} else {
				return LockOnPci(lockInformation);
			}
		}

		/// <summary>
		/// Gets the maximum number of channels supported by this lock module.
		/// </summary>
		public int MaximumNumberOfChannels {
			get {
				return 1;
			}
		}

		/// <summary>
		/// Gets the maximum number of codes supported.
		/// </summary>
		public int MaximumNumberOfCodes {
			get {
				// A PCI lock carries one cell code, while an EARFCN lock carries none.
				return this.pciLockSupported ? 1 : 0;
			}
		}

		/// <summary>
		/// Gets the maximum number of codes per channel.
		/// </summary>
		public int MaximumNumberOfCodesPerChannel {
			get {
				return this.pciLockSupported ? 1 : 0;
			}
		}

		/// <summary>
		/// Gets the maximum number of code ranges supported by this lock module.
		/// </summary>
		public int MaximumNumberOfRanges {
			get {
				// Code ranges are never supported, and both response parsers build an empty range
				// list.
				return 0;
			}
		}
		#endregion
		#region Constructor
		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="pciLockSupported">True if PCI lock is supported</param>
		public CellLockSonyLteModule(bool pciLockSupported) {
			this.pciLockSupported = pciLockSupported;
		}
		#endregion
		#region Private methods

		private LockInformation CurrentEarfcnLock() {
			LockInformation currentLock = null;
			ManualResetEvent done = new ManualResetEvent(false);
			Action<Message> callback = message => {
				QualcommNorriraLteEarfcnCtrlGetResponse response = message as QualcommNorriraLteEarfcnCtrlGetResponse;
				// On failure currentLock stays null and the stored selection type is left
				// unchanged.
				if (response != null && response.TryDecodeMessage() && response.result.code == 0) {
					this.currentCellSelectionType = (CellSelectionType)response.selectionType;
					currentLock = GetLteCurrentCellSelection(response);
				}
				done.Set();
			};

			NorriraLteEarfcnSelectionCtrlGet request = new NorriraLteEarfcnSelectionCtrlGet();
			request.SetGetItem();
			RequestPort.Post(new CellLockRequestItem(request.Request, MessageIdentity.QualcommNorriraLteEarfcnCtrlGetResponse, callback));
			// Unlike Capability, this wait has no timeout, so it returns only once the callback
			// has run.
			done.WaitOne();

			return currentLock;
		}

		private LockInformation CurrentPciLock() {
			LockInformation currentLock = null;
			ManualResetEvent done = new ManualResetEvent(false);
			Action<Message> callback = message => {
				QualcommNorriraLteCellCtrlGetResponse response = message as QualcommNorriraLteCellCtrlGetResponse;
				if (response != null && response.TryDecodeMessage() && response.result.code == 0) {
					this.currentCellSelectionType = (CellSelectionType)response.selectionType;
					currentLock = GetLteCurrentCellSelection(response);
				}
				done.Set();
			};

			NorriraLteCellCtrlGet request = new NorriraLteCellCtrlGet();
			request.SetGetItem();
			RequestPort.Post(new CellLockRequestItem(request.Request, MessageIdentity.QualcommNorriraLteCellCtrlGetResponse, callback));
			done.WaitOne();
			return currentLock;
		}

		private bool LockOnEarfcn(LockInformation lockInformation) {
			bool success = true;
			// Reading CurrentLock here also refreshes currentCellSelectionType. If the device
			// already holds an equal lock, true is returned and no request is sent.
			if (this.CurrentLock != lockInformation) {
				success = false;
				ManualResetEvent done = new ManualResetEvent(false);

				NorriraLteEarfcnSelectionCtrlSet request = new NorriraLteEarfcnSelectionCtrlSet();
				// Selection types other than None and Allow send a request on which neither setter
				// was called.
				if (lockInformation.CellSelectionType == CellSelectionType.None) {
					request.SetLockOff();
				} else if (lockInformation.CellSelectionType == CellSelectionType.Allow) {
					request.SetLockAllow();
					request.AddLteCellSelectionIE(lockInformation);
				}

				Action<Message> callback = message => {
					QualcommNorriraLteEarfcnCtrlSetResponse response = message as QualcommNorriraLteEarfcnCtrlSetResponse;
					// If no matching response decodes, success stays false; otherwise it is true
					// only for result code zero.
					if (response != null && response.TryDecodeMessage()) {
						success = response.result.code == 0;
					}
					done.Set();
				};

				RequestPort.Post(new CellLockRequestItem(request.Request, MessageIdentity.QualcommNorriraLteEarfcnCtrlSetResponse, callback));
				done.WaitOne();
			}

			return success;
		}

		private bool LockOnPci(LockInformation lockInformation) {
			bool success = true;
			if (this.CurrentLock != lockInformation) {
				// Assumed failed until the callback reports result code zero.
				success = false;
				ManualResetEvent done = new ManualResetEvent(false);

				NorriraLteCellCtrlSet request = new NorriraLteCellCtrlSet();
				if (lockInformation.CellSelectionType == CellSelectionType.None) {
					request.SetLockOff();
				} else if (lockInformation.CellSelectionType == CellSelectionType.Allow) {
					request.SetLockAllow();
					request.AddLteCellSelectionIE(lockInformation);
				}

				Action<Message> callback = message => {
					QualcommNorriraLteCellCtrlSetResponse response = message as QualcommNorriraLteCellCtrlSetResponse;
					if (response != null && response.TryDecodeMessage()) {
						success = response.result.code == 0;
					}
					done.Set();
				};

				RequestPort.Post(new CellLockRequestItem(request.Request, MessageIdentity.QualcommNorriraLteCellCtrlSetResponse, callback));
				done.WaitOne();

				// Runs after every PCI lock change, whether or not it succeeded, and only when a
				// lock request was actually sent.
				if (ApiWrapper != null) {
					ApiWrapper.Stop();
				}
			}

			return success;
		}

		/// <summary>
		/// Gets lock configuration from LTE PCI Selection response.
		/// </summary>
		/// <param name="response">Response message.</param>
		/// <returns>Cell selection collection.</returns>
		private static LockInformation GetLteCurrentCellSelection(QualcommNorriraLteCellCtrlGetResponse response) {
			List<CellSelection> cellSelection = new List<CellSelection>();
			List<CellRangeSelection> cellRangeSelection = new List<CellRangeSelection>();
			CellSelectionType selectionType = (CellSelectionType)response.selectionType;

			if (response.OptionalLIST != null) {
				// Each list entry pairs an EARFCN with its PCI codes, which become one
				// CellSelection on the matching channel.
				foreach (var pciList in response.OptionalLIST.cellList) {
					// Searches all LTE bands for the channel with this EARFCN, and the result is
					// used without a null check.
					BandChannel channel = CellLockChannelHelper.FindChannel(Lte.AllBands, pciList.EARFCN, false);
					cellSelection.Add(new CellSelection(channel.Descriptor, pciList.pciList));
				}
			}

			// The final argument is always false here, and the range list is always empty.
			return new LockInformation(selectionType, Lte.TechnologyDescriptor, cellRangeSelection, cellSelection, false);
		}

		/// <summary>
		/// Gets lock configuration from LTE EARFCN Selection response.
		/// </summary>
		/// <param name="earfcnCtrlGetResponse">Response message.</param>
		/// <returns>Cell selection collection.</returns>
		private static LockInformation GetLteCurrentCellSelection(QualcommNorriraLteEarfcnCtrlGetResponse earfcnCtrlGetResponse) {
			List<CellSelection> cellSelection = new List<CellSelection>();
			List<CellRangeSelection> cellRangeSelection = new List<CellRangeSelection>();
			CellSelectionType selectionType = (CellSelectionType)earfcnCtrlGetResponse.selectionType;
			if (earfcnCtrlGetResponse.OptionalEarfcn.HasValue) {
				BandChannel matchingBandChannel = CellLockChannelHelper.FindChannel(Lte.AllBands, earfcnCtrlGetResponse.OptionalEarfcn.Value, false);
				// An EARFCN lock records only the channel, with an empty code list. When no EARFCN
				// is present, the selection list stays empty.
				cellSelection.Add(new CellSelection(matchingBandChannel.Descriptor, new List<ushort>()));
			}

			return new LockInformation(selectionType, Lte.TechnologyDescriptor, cellRangeSelection, cellSelection, false);
		}
		#endregion
	}
}
