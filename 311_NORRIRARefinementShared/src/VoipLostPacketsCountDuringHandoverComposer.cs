/*
 * Counts the RTP packets lost during an E-UTRAN handover. An RRC connection reconfiguration clears
 * the counters and begins a measurement. A CallDomain element marks whether a VoIP session is in
 * progress. An intra- or inter-frequency handover element records that the handover happened, and
 * a later reconfiguration complete arms the event. A handover failure element clears everything. A
 * subclass feeds each RTP sequence number to CalculateMissingRtpPackets, which collects gaps into
 * a set while VoIP is in progress and emits the set's size once the event is armed.
 */
using System;
using System.Collections.Generic;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.L3Eps;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.Refinement.Shared
{
    /// <summary>
    /// These dependencies list the same two messages and five elements that BaseComposerTask
    /// receives.
    /// </summary>
    [ComposerDependency(MessageIdentity.EpsRrcConnectionReconfigurationComplete)]
    [ComposerDependency(MessageIdentity.EpsRrcConnectionReconfiguration)]
    [ComposerDependency(InformationElementIdentity.EutranIntraFrequencyHandover)]
    [ComposerDependency(InformationElementIdentity.EutranInterFrequencyHandover)]
    [ComposerDependency(InformationElementIdentity.EutranIntraFrequencyHandoverFailure)]
    [ComposerDependency(InformationElementIdentity.EutranInterFrequencyHandoverFailure)]
    [ComposerDependency(InformationElementIdentity.CallDomain)]

    public abstract class VoipLostPacketsCountDuringHandoverComposer : NORRIRA.InformationElement.VoipLostPacketsCountDuringHandoverComposer
    {
        /// <summary>
        /// Holds the sequence numbers skipped so far. Being a set, a number counts once however
        /// many gaps report it, and a late arrival can be removed from it.
        /// </summary>
        private readonly HashSet<int> missingRtpSequenceNumbers;
        /// <summary>
        /// Holds the last sequence number seen while VoIP was in progress, or -1 after construction
        /// or reset, meaning no baseline yet.
        /// </summary>
        private int previousRtpSequenceNumber;
        
        /// <summary>
        /// The base composer task
        /// </summary>
        /// <value>
        /// The base composer task.
        /// </value>
        protected virtual IComposerTask BaseComposerTask
        {
            get
            {
                // This builds a choice that routes each incoming message or element to its handler
                // by identity. A derived class can combine it into its own task.
                return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<EpsRrcConnectionReconfiguration>(
                    (msg) => msg.IsMessage(MessageIdentity.EpsRrcConnectionReconfiguration), OnEpsRrcConnectionReconfiguration),
                ComposerTaskBuilder.Receive<EpsRrcConnectionReconfigurationComplete>(
                    (msg) => msg.IsMessage(MessageIdentity.EpsRrcConnectionReconfigurationComplete), OnEpsRrcConnectionReconfigurationComplete),
                ComposerTaskBuilder.Receive<CallDomain>(
                    (ie) => ie.IsInformationElement(InformationElementIdentity.CallDomain), OnCallDomain),
                ComposerTaskBuilder.Receive<EutranInterFrequencyHandover>(
                    (ie) => ie.IsInformationElement(InformationElementIdentity.EutranInterFrequencyHandover), OnEutranInterFrequencyHandover),
                ComposerTaskBuilder.Receive<EutranInterFrequencyHandoverFailure>(
                    (ie) => ie.IsInformationElement(InformationElementIdentity.EutranInterFrequencyHandoverFailure), OnEutranInterFrequencyHandoverFailure),
                ComposerTaskBuilder.Receive<EutranIntraFrequencyHandover>(
                    (ie) => ie.IsInformationElement(InformationElementIdentity.EutranIntraFrequencyHandover), OnEutranIntraFrequencyHandover),
                ComposerTaskBuilder.Receive<EutranIntraFrequencyHandoverFailure>(
                    (ie) => ie.IsInformationElement(InformationElementIdentity.EutranIntraFrequencyHandoverFailure), OnEutranIntraFrequencyHandoverFailure));
            }
        }
        #region IsCalculatingMissingRtpPackets
        private bool isCalculatingMissingRtpPackets;
        /// <summary>
        /// This is set by a reconfiguration and cleared by emission or reset. This class only
        /// exposes it to subclasses and does not read it.
        /// </summary>
        protected bool IsCalculatingMissingRtpPackets 
        {
            get
            {
                return isCalculatingMissingRtpPackets;
            }
            private set
            {
                isCalculatingMissingRtpPackets = value;
            }
        }
        #endregion
        /// <summary>
        /// Calculates the missing RTP packets.
        /// </summary>
        /// <param name="utcTime">The UTC time.</param>
        /// <param name="rtpSequenceNumber">The RTP sequence number.</param>
        protected void CalculateMissingRtpPackets(UtcTime utcTime, int rtpSequenceNumber)
        {
            // Sequence tracking happens only while the last CallDomain was in context and VoIP.
            // The emission check below runs either way.
            if (IsVoipSessionIdentified)
            {
                // A step of exactly 1 is in order and adds nothing. With no baseline (-1), the
                // first number only becomes the baseline.
                if (previousRtpSequenceNumber >= 0 && rtpSequenceNumber - previousRtpSequenceNumber != 1)
                {
                	// This is a forward gap. For example, previous 10 and current 14 add 11, 12
                	// and 13 to the set.
                	if (rtpSequenceNumber - previousRtpSequenceNumber > 1)
					{
						CalculateMissingRtpSequenceNumbers(rtpSequenceNumber);
					}
					else if(rtpSequenceNumber - previousRtpSequenceNumber < 0)
					{
						// A lower number is a late packet that is no longer missing. A duplicate
						// (difference 0) falls through both branches unchanged.
						if (missingRtpSequenceNumbers.Contains(rtpSequenceNumber))
						{
							missingRtpSequenceNumbers.Remove(rtpSequenceNumber);
						}
					}
                }

                // The baseline moves to the current number even after a backward step, so a later
                // forward gap is measured from the late packet.
                previousRtpSequenceNumber = rtpSequenceNumber;
            }

            // Once a handover and a reconfiguration complete have been seen, the count is emitted
            // on the next RTP packet, not on the complete message itself.
            if (CreateRtpPacketLossCountDuringHandoverEvent)
            {
                Create(utcTime, missingRtpSequenceNumbers.Count);

                // Only the two flags are cleared. The set and the handover flag keep their values
                // until the next reconfiguration or failure resets them.
                IsCalculatingMissingRtpPackets = false;
                CreateRtpPacketLossCountDuringHandoverEvent = false;
            }
        }

        #region Context Handlers

        private void OnEpsRrcConnectionReconfiguration(EpsRrcConnectionReconfiguration msg)
        {
            // Each reconfiguration starts a fresh measurement, dropping any gaps and the baseline
            // from before.
            ResetStatistics();

            IsCalculatingMissingRtpPackets = true;
        }
        private void OnEpsRrcConnectionReconfigurationComplete(EpsRrcConnectionReconfigurationComplete msg)
        {
            // A reconfiguration complete arms emission only if a handover element arrived after
            // the last reset.
            if (IsEutranHandoverCompleteEventGenerated)
            {
                CreateRtpPacketLossCountDuringHandoverEvent = true;
            }
        }
        private void OnCallDomain(CallDomain ie)
        {
            // Any CallDomain that is out of context or not VoIP ends tracking. The baseline is
            // kept, so a gap spanning that time is counted when tracking resumes.
            if (ie.InContext
                && ie.Value == CallDomainValue.Voip)
            {
                IsVoipSessionIdentified = true;
            }
            else
            {
                IsVoipSessionIdentified = false;
            }
        }
        private void OnEutranIntraFrequencyHandover(EutranIntraFrequencyHandover msg)	{ IsEutranHandoverCompleteEventGenerated = true;}
        /// <summary>
        /// On a failed handover no count is emitted, and everything is reset.
        /// </summary>
        private void OnEutranInterFrequencyHandoverFailure(EutranInterFrequencyHandoverFailure msg)
        {
            ResetStatistics();
        }
        private void OnEutranInterFrequencyHandover(EutranInterFrequencyHandover msg) { IsEutranHandoverCompleteEventGenerated = true; }
        private void OnEutranIntraFrequencyHandoverFailure(EutranIntraFrequencyHandoverFailure msg)
        {
            ResetStatistics();
        }
        #endregion
        #region CalculateMissingRtpSequenceNumbers

        /// <summary>
        /// This starts one past the baseline and adds each number below the current one. When it
        /// returns, previousRtpSequenceNumber equals the current number.
        /// </summary>
        private void CalculateMissingRtpSequenceNumbers(int currentRtpSequenceNumnber)
        {
            previousRtpSequenceNumber++;

            while (previousRtpSequenceNumber < currentRtpSequenceNumnber)
            {
                missingRtpSequenceNumbers.Add(previousRtpSequenceNumber);

                previousRtpSequenceNumber++;
            }
        }

        #endregion
        #region CreateEvent

        private bool createRtpPacketLossCountDuringHandoverEvent;
        private bool CreateRtpPacketLossCountDuringHandoverEvent
        {
            get
            {
                return createRtpPacketLossCountDuringHandoverEvent;
            }
            set
            {
                createRtpPacketLossCountDuringHandoverEvent = value;
            }
        }
        #endregion
        #region IsVoipCallIdentified

        private bool isVoipSessionIdentified;
        private bool IsVoipSessionIdentified
        {
            get
            {
                return isVoipSessionIdentified;
            }
            set
            {
                isVoipSessionIdentified = value;
            }
        }
        #endregion
        #region IsHandoverCompleteEventGenerated

        private bool isEutranHandoverCompleteEventGenerated;
        private bool IsEutranHandoverCompleteEventGenerated
        {
            get
            {
                return isEutranHandoverCompleteEventGenerated;
            }
            set
            {
                isEutranHandoverCompleteEventGenerated = value;
            }
        }
        #endregion
        #region ResetStatistics
        /// <summary>
        /// Clears the gap set, the baseline and all three flags. IsVoipSessionIdentified is left
        /// unchanged because it follows CallDomain alone.
        /// </summary>
        private void ResetStatistics()
        {
            missingRtpSequenceNumbers.Clear();

            previousRtpSequenceNumber = -1;

            IsCalculatingMissingRtpPackets = false;
            CreateRtpPacketLossCountDuringHandoverEvent = false;
            IsEutranHandoverCompleteEventGenerated = false;
        }
        #endregion

        /// <summary>
        /// Initializes a new instance of the <see cref="VoipLostPacketsCountDuringHandoverComposer"/> class.
        /// </summary>
        protected VoipLostPacketsCountDuringHandoverComposer()
        {
            missingRtpSequenceNumbers = new HashSet<int>();
            // -1 marks "no baseline", so the first RTP number after construction is not counted as
            // a gap.
            previousRtpSequenceNumber = -1;
        }
    }
}
