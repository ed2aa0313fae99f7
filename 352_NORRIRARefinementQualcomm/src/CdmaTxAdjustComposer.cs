using System;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Refinement.Qualcomm {

	/// <summary>
	/// Transform raw decoded information elements into high level information elements
	/// intended for trace rendering and other presentation.
	/// </summary>
	[ComposerProducerIdentity(ProducerIdentity.QualcommRefinement)]
	[ComposerDependency(MessageIdentity.QualcommAccessProbeInfo)]
	[ComposerDependency(MessageIdentity.QualcommSearcherAndFingerObsolete)]		
	[ComposerDependency(MessageIdentity.QualcommEnhancedAccessProbe)]
	[ComposerDependency(MessageIdentity.QualcommSearcherAndFingerVer2Obsolete)]
	[ComposerDependency(MessageIdentity.QualcommGeneralizedSearcherFingerStatus)]
	[ComposerDependency(MessageIdentity.QualcommGeneralizedSearcherGeneralStatus)]
	public class CdmaTxAdjustComposer : NORRIRA.Refinement.Shared.CdmaTxAdjustComposer {
		/// <summary>
		/// These bounds are held as short so they can be compared against raw values wider than 8
		/// bits.
		/// </summary>
		private const short MinValue = -128; // The min value for the 8 Bit Signed Integer CdmaTxPower as per the specification
		private const short MaxValue = 127; // The max value for the 8 Bit Signed Integer CdmaTxPower as per the specification
		private const int LiveReportingInterval = 500; // Updated CDMA Composed Tx Power to be shown every 500 mS when replaying or running live.

		private UtcTime latestMessageReportingTime;

		// Instance constructors---------------------------------------

		public CdmaTxAdjustComposer() {
			// MinValue means no searcher message has been seen yet; the throttle treats it as
			// unset.
			this.latestMessageReportingTime = UtcTime.MinValue;
		}

		// Instance methods--------------------------------------------


		protected override IComposerTask OnActivate() {
			// The base composer task stays one of the alternatives, so its handling runs alongside
			// these receivers.
			return ComposerTaskBuilder.Choice(
				this.BaseComposerTask,
				ComposerTaskBuilder.Receive<QualcommAccessProbeInfo>(delegate(IIdentifiable msg) { return msg.IsMessage(MessageIdentity.QualcommAccessProbeInfo); }, OnQualcommAccessProbeInfo),
				ComposerTaskBuilder.Receive<QualcommEnhancedAccessProbe>(delegate(IIdentifiable msg) { return msg.IsMessage(MessageIdentity.QualcommEnhancedAccessProbe); }, OnQualcommEnhancedAccessProbe),
				ComposerTaskBuilder.Receive<QualcommSearcherAndFingerObsolete>(delegate(IIdentifiable msg) { return msg.IsMessage(MessageIdentity.QualcommSearcherAndFingerObsolete); }, OnQualcommSearcherAndFingerObsolete),		
				ComposerTaskBuilder.Receive<QualcommSearcherAndFingerVer2Obsolete>(delegate(IIdentifiable msg) { return msg.IsMessage(MessageIdentity.QualcommSearcherAndFingerVer2Obsolete); }, OnQualcommSearcherAndFingerVer2Obsolete),
				ComposerTaskBuilder.Receive<QualcommGeneralizedSearcherFingerStatus>(delegate(IIdentifiable msg) { return msg.IsMessage(MessageIdentity.QualcommGeneralizedSearcherFingerStatus); }, OnQualcommGeneralizedSearcherFingerStatus),
				ComposerTaskBuilder.Receive<QualcommGeneralizedSearcherGeneralStatus>(delegate(IIdentifiable msg) { return msg.IsMessage(MessageIdentity.QualcommGeneralizedSearcherGeneralStatus); }, OnQualcommGeneralizedSearcherGeneralStatus)
			);
		}

		protected override IComposer OnCreateDefault() {
			// The new instance starts with an unset reporting time of its own.
			return new CdmaTxAdjustComposer();
		}

		private void OnQualcommAccessProbeInfo(QualcommAccessProbeInfo msg) {
			// Nothing is emitted, not even a clear, unless the latest radio technology is in
			// context and is CDMA.
			if (msg.TryDecodeMessage() && this.LatestRadioTechnology.IsNotNullAndInContext()) {
				if (LatestRadioTechnology.Value == RadioTechnology.CDMA) {
					sbyte calculatedTransmitPower = (sbyte) msg.TX_ADJ; // Replay and Live Mode
					if(calculatedTransmitPower > MaxValue) {
						// TEMSIOS-426 - Some radio may report values outside the specified Max Value of 127.
						CreateOutOfContext(msg.UtcTime);
					} else if(calculatedTransmitPower < MinValue) {
						// Additionally for Replay mode, we have potential not sent the Access Probe messages containing the value outside the specified range.
						CreateOutOfContext(msg.UtcTime);
					} else {
						Create(msg.UtcTime, (short) calculatedTransmitPower);
					}
				}
			}
		}

		private void OnQualcommEnhancedAccessProbe(QualcommEnhancedAccessProbe msg) {
			if(msg.TryDecodeMessage() && this.LatestRadioTechnology.IsNotNullAndInContext() && LatestRadioTechnology.Value == RadioTechnology.CDMA) { // Radio is Cdma
				// Only values from -128 to 127 inclusive are emitted. Anything outside that range
				// clears the trace value.
				if(msg.TX_ADJ < MinValue) { // less than -128
					// TEMSIOS-426 - Some radio may report values outside the specified Min Value of -128.
					CreateOutOfContext(msg.UtcTime);
				} else if (msg.TX_ADJ <= MaxValue) {
					Create(msg.UtcTime, (short) msg.TX_ADJ);
				} else { // more than 127
					// TEMSIOS-426 - Some radio may report values outside the specified Max Value of 127.
					CreateOutOfContext(msg.UtcTime);
				}
			}
		}
		
		private void OnQualcommSearcherAndFingerObsolete(QualcommSearcherAndFingerObsolete msg) {
			// The throttle runs before decoding, so a skipped message is never decoded. The access
			// probe handlers have no throttle.
			if (!IsStatusUpdatedInReplayModeOrReportingTimerHasExpired(msg.UtcTime, true)) {
			    return;
			}
			if (msg.TryDecodeMessage() && this.LatestRadioTechnology.IsNotNullAndInContext()) {
				if (LatestRadioTechnology.Value == RadioTechnology.CDMA) { // Cdma
					OnSearcherAndFingerContents(msg.contents, msg.UtcTime);
				}
			}
		}

		private void OnQualcommSearcherAndFingerVer2Obsolete(QualcommSearcherAndFingerVer2Obsolete msg) {
			if (!IsStatusUpdatedInReplayModeOrReportingTimerHasExpired(msg.UtcTime, true)) {
				return;
			}
			if (msg.TryDecodeMessage() && this.LatestRadioTechnology.IsNotNullAndInContext()) {
				if (LatestRadioTechnology.Value == RadioTechnology.CDMA) { // Cdma
					OnSearcherAndFingerContents(msg.contents, msg.UtcTime);
				}
			}
		}

		private void OnQualcommGeneralizedSearcherFingerStatus(QualcommGeneralizedSearcherFingerStatus msg) {
			if (!IsStatusUpdatedInReplayModeOrReportingTimerHasExpired(msg.UtcTime, true)) {
				return;
			}
			if (msg.TryDecodeMessage() && this.LatestRadioTechnology.IsNotNullAndInContext()) {
				if (LatestRadioTechnology.Value == RadioTechnology.CDMA) { // Cdma
					// When the EVDO searcher state is in context, the value is cleared first. The
					// loop below may then emit a new value at the same timestamp.
					if(LatestEvdoSearcherState.IsNotNullAndInContext()) {  
						CreateOutOfContext(msg.UtcTime); //Clear traces when Memer with same PNOffset is received in subsequent packets.
					}
					foreach (IeQualcommGeneralizedSearcherSubPacket subPacket in msg.contents.SubPackets) {
						if(subPacket.OptionalSearcherStatus != null) {
							// Every searcher-status subpacket is paired with every RF subpacket in
							// the same message. Each pair emits one value or one clear, all with
							// the same timestamp. RF subpackets whose band class is 0xFF emit
							// nothing.
							foreach (IeQualcommGeneralizedSearcherSubPacket subPacketSS in msg.contents.SubPackets) {
								if(subPacketSS.OptionalRF != null) {
									if(subPacketSS.OptionalRF.RX0_BandClass != 0xFF) {
										if(subPacket.OptionalSearcherStatus.SearcherState == CommonSearcherState.Track && subPacketSS.OptionalRF.TxGain_Adjust_negx2 != 127) {
											// Math.Floor rounds toward negative infinity. A raw
											// value of 7 gives -3.5 and becomes -4, and a raw
											// value of -7 gives 3.5 and becomes 3. A raw value of
											// 127 never reaches this line; it clears the value
											// instead.
											Create(msg.UtcTime, (short)Math.Floor(subPacketSS.OptionalRF.TxGain_Adjust_negx2 / (-2d)));
										}
										else {
											//TEMSASA-1251
											//PN offset is not available for clearing the corresponding sector param tx adjust, TX_Pwr_Adj should be cleared 
											CreateOutOfContext(msg.UtcTime);
										}
									}
								}
							}
						}										
					}
				}
			}
		}

		private void OnQualcommGeneralizedSearcherGeneralStatus(QualcommGeneralizedSearcherGeneralStatus msg) {
			if (!IsStatusUpdatedInReplayModeOrReportingTimerHasExpired(msg.UtcTime, true)) {
				return;
			}
			if (msg.TryDecodeMessage() && this.LatestRadioTechnology.IsNotNullAndInContext()) { 
				if (LatestRadioTechnology.Value == RadioTechnology.CDMA) {// Cdma
					if(LatestEvdoSearcherState.IsNotNullAndInContext()) {
						CreateOutOfContext(msg.UtcTime); //Clear traces when EVDO same PNOffset is received in subsequent packets.
					}
					foreach (IeQualcommGeneralizedSearcherSubPacket subPacket in msg.contents.SubPackets) {
						if(subPacket.OptionalSearcherStatus != null) {
							foreach (IeQualcommGeneralizedSearcherSubPacket subPacketSS in msg.contents.SubPackets) {
								if(subPacketSS.OptionalRF != null) {
									if(subPacketSS.OptionalRF.RX0_BandClass != 0xFF) {
										if(subPacket.OptionalSearcherStatus.SearcherState == CommonSearcherState.Track && subPacketSS.OptionalRF.TxGain_Adjust_negx2 != 127) {
											Create(msg.UtcTime, (short)Math.Floor(subPacketSS.OptionalRF.TxGain_Adjust_negx2 / (-2d)));
										}
										else
										{
											//TEMSASA-1251
											//PN offset is not available for clearing the corresponding sector param tx adjust, TX_Pwr_Adj should be cleared 
											CreateOutOfContext(msg.UtcTime);
										}
									}
								}
							}
						}										
					}
				}
			}
		}

		//This method checks if the searcher status has been updated OR if the interval of updation <= 500mS and returns a boolean.
		private bool IsStatusUpdatedInReplayModeOrReportingTimerHasExpired(UtcTime msgTime, bool statusUpdated){
			// The first searcher message seeds the reference time, so its time difference is zero
			// and it is always processed.
			if(latestMessageReportingTime == UtcTime.MinValue) {
				latestMessageReportingTime = msgTime;
			}
			TimeSpan timediff = msgTime.Subtract(latestMessageReportingTime);
			// The result depends on statusUpdated only when more than 500 ms have passed since the
			// reference time. Otherwise it returns true.
			if(timediff.TotalMilliseconds > LiveReportingInterval) {
				latestMessageReportingTime.AddMilliseconds(LiveReportingInterval);
				return statusUpdated;
			}
			return true;
		}

		private void OnSearcherAndFingerContents(IeSearcherAndFinger_Contents sfcontents, UtcTime utcTime) {
			//TEMSIOS-6763 - Speed Optimization Fix - Process only if the Element is in context
			if (LatestEvdoSearcherState.IsNotNullAndInContext()) {
				CreateOutOfContext(utcTime); //Clear traces when Memer with same PNOffset is received in subsequent packets.
			}
			if (sfcontents.SearcherState == CommonSearcherState.Track) {
				// The cast truncates toward zero, so a raw value of 7 gives -3 here, while the
				// generalized handlers give -4 for the same input. The value is computed before
				// the 127 check and is dropped when that check clears.
				short txPower = (short)(sfcontents.txGainAdjust_neg_dBx2 / -2d);
				if(sfcontents.txGainAdjust_neg_dBx2 == 127){
					CreateOutOfContext(utcTime);
				}else {
					Create(utcTime, txPower);
				}
			} else {
				//TEMSASA-1251
				//PN offset is not available for clearing the corresponding sector param tx adjust, TX_Pwr_Adj should be cleared 
				CreateOutOfContext(utcTime);
			}	
		}
	}
}
