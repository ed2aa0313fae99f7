/*
 * Detects an LTE (EUTRAN) RRC connection release that redirects the device, reports it, and then
 * follows the device until service is established elsewhere or it comes back to EUTRAN. Handler is
 * an endless iterator that yields one receive task per step. While no redirection is pending, it
 * waits only for the release. Once redirectionInfo and redirectionStartTime are set, it waits on a
 * choice of information elements and messages across GSM, WCDMA, CDMA 1x, EVDO and EUTRAN. Cached
 * cell IEs feed the serving cell string, the release time feeds the elapsed duration, and each
 * success or failure report is followed by ResetState, which ends the redirection.
 */
namespace NORRIRA.Refinement.Shared
{
	using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.Text;

    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.Decoder.Messages.Cdma;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Messages.L3Eps;
    using NORRIRA.InformationElement;
    using NORRIRA.Refinement;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.Utility;

    using RadioTechnologyType = NORRIRA.IdentityRepository.RadioTechnology;

    // Sealed specialisation of the InformationElement base composer with the same simple name; the
    // base class supplies the Create methods used to emit the release, success and failure events,
    // and the attributes declare the numeric message, IE and producer identities this composer
    // depends on.
    [ComposerDependencyAttribute((NORRIRA.IdentityRepository.MessageIdentity)14081)]
    [ComposerDependencyAttribute((NORRIRA.IdentityRepository.MessageIdentity)13313)]
    [ComposerDependencyAttribute((NORRIRA.IdentityRepository.MessageIdentity)14596)]
    [ComposerDependencyAttribute((NORRIRA.IdentityRepository.InformationElementIdentity)98305)]
    [ComposerDependencyAttribute((NORRIRA.IdentityRepository.InformationElementIdentity)73733)]
    [ComposerDependencyAttribute((NORRIRA.IdentityRepository.InformationElementIdentity)32873)]
    [ComposerDependencyAttribute((NORRIRA.IdentityRepository.InformationElementIdentity)73771)]
    [ComposerDependencyAttribute((NORRIRA.IdentityRepository.InformationElementIdentity)73772)]
    [ComposerDependencyAttribute((NORRIRA.IdentityRepository.InformationElementIdentity)57344)]
    [ComposerDependencyAttribute((NORRIRA.IdentityRepository.MessageIdentity)4626)]
	[ComposerDependencyAttribute((NORRIRA.IdentityRepository.MessageIdentity)1599)]
	[ComposerDependencyAttribute((NORRIRA.IdentityRepository.MessageIdentity)1593)]
	[ComposerDependencyAttribute((NORRIRA.IdentityRepository.MessageIdentity)1566)]
	[ComposerDependencyAttribute((NORRIRA.IdentityRepository.MessageIdentity)4098)]
	[ComposerDependencyAttribute((NORRIRA.IdentityRepository.MessageIdentity)4106)]
	[ComposerDependencyAttribute((NORRIRA.IdentityRepository.MessageIdentity)27697)]
	[ComposerDependencyAttribute((NORRIRA.IdentityRepository.MessageIdentity)25620)]
	[ComposerDependencyAttribute((NORRIRA.IdentityRepository.MessageIdentity)13312)]
	[ComposerProducerIdentityAttribute((NORRIRA.IdentityRepository.ProducerIdentity)65521)]
    [ComposerDependencyAttribute((NORRIRA.IdentityRepository.MessageIdentity)14341)]
    public sealed class EutranRrcConnectionReleaseRedirectedComposer : global::NORRIRA.InformationElement.EutranRrcConnectionReleaseRedirectedComposer
	{
        // Set only from a decoded release that carries redirection, and cleared by ResetState;
        // together with redirectionStartTime it decides which receive task Handler yields.
        private EutranRrcConnectionReleaseRedirectInformation redirectionInfo;
        private UtcTime redirectionStartTime;
        // Becomes true at the first non-EUTRAN technology indication during a redirection, so that
        // a later EUTRAN indication counts as a failed redirect rather than as the still-current
        // source cell.
        private bool hasLeftEutran;
        // Of the cached cell values, only this one is cleared by ResetState; the CDMA, EPS and
        // immediate assignment caches keep their last values across redirections, and reads of the
        // IE caches go through IsNotNullAndInContext.
        private GsmArfcnBcch targetGsmCell;
        private InternalCdmaActiveSetChannelPilotPn targetCdmaCell;
        // Time of the last GSM immediate assignment not yet consumed; SystemInformation6 prefers
        // it as the service start time, and it is set back to null once used.
        private UtcTime latestImmediateAssignmentTime;
        private EpsServingCellIdentity latestEpsServingCellIdentity;
        private EpsServingCellDownlinkEarfcn latestEpsServingCellDownlinkEarfcn;

		// The iterative task drives the Handler enumerator, which hands out one receive task at a
		// time.
		protected override NORRIRA.Refinement.Composer.IComposerTask OnActivate()
		{
            return new IterativeComposerTask(Handler);
		}
		
		// Returns an instance with all tracking fields at their defaults, so RedirectionInProgress
		// starts false.
		protected override NORRIRA.Domain.Refinement.IComposer OnCreateDefault()
		{
			return new EutranRrcConnectionReleaseRedirectedComposer();
		}
						
		// RedirectionInProgress is checked again on every pass, so a handler that sets or resets
		// state decides which receive task the next pass yields.
		private IEnumerator<IComposerTask> Handler()
		{ 
			#region Receivers
			while (true)
			{
				if (RedirectionInProgress)
				{
					// Only the receiver that matches runs. The IE receivers only update caches or
					// technology tracking. Setup and assignment messages report success. EPS
					// system information, SIB1 and connection request only signal EUTRAN, which is
					// a failure only after the device has left EUTRAN.
					yield return ComposerTaskBuilder.Choice(
		                // Serving cell and radio technology while redirection is in progress.
		                ComposerTaskBuilder.Receive<RadioTechnology>(ie => ie.IsInformationElement(NORRIRA.IdentityRepository.InformationElementIdentity.RadioTechnology), OnRadioTechnology),
		                ComposerTaskBuilder.Receive<GsmArfcnBcch>(ie => ie.IsInformationElement(NORRIRA.IdentityRepository.InformationElementIdentity.GsmArfcnBcch), OnGsmArfcnBcch),
		                ComposerTaskBuilder.Receive<InternalCdmaActiveSetChannelPilotPn>(ie => ie.IsInformationElement(NORRIRA.IdentityRepository.InformationElementIdentity.InternalCdmaActiveSetChannelPilotPn), OnInternalCdmaActiveSetChannelPilotPn),
		                ComposerTaskBuilder.Receive<EvdoAtState>(ie => ie.IsInformationElement(NORRIRA.IdentityRepository.InformationElementIdentity.EvdoAtState), OnEvdoAtStateChange),
		                ComposerTaskBuilder.Receive<EpsServingCellDownlinkEarfcn>(ie => ie.IsInformationElement(NORRIRA.IdentityRepository.InformationElementIdentity.EpsServingCellDownlinkEarfcn), OnEpsServingCellDownlinkEarfcn),
		                ComposerTaskBuilder.Receive<EpsServingCellIdentity>(ie => ie.IsInformationElement(NORRIRA.IdentityRepository.InformationElementIdentity.EpsServingCellIdentity), OnEpsServingCellIdentity),

		                // Messages marking service establishment or a return to EUTRAN.
		                ComposerTaskBuilder.Receive<RrcConnectionSetupComplete>(msg => msg.IsMessage(NORRIRA.IdentityRepository.MessageIdentity.L3UlUuWcdmaRrcDcchMsgRrcConnectionSetupCompleteNormal), msg => OnChannelSetupComplete(msg.UtcTime, RadioTechnologyType.Wcdma)),
		                ComposerTaskBuilder.Receive<NORRIRA.Decoder.Messages.L3.ImmediateAssignment>(msg => msg.IsMessage(NORRIRA.IdentityRepository.MessageIdentity.L3_RrMessage_ImmediateAssignment), OnImmediateAssignmentOrExtended),
		                ComposerTaskBuilder.Receive<NORRIRA.Decoder.Messages.L3.ImmediateAssignmentExtended>(msg => msg.IsMessage(NORRIRA.IdentityRepository.MessageIdentity.DecoderMessageNumber_1593), OnImmediateAssignmentOrExtended),
		                ComposerTaskBuilder.Receive<SystemInformation6>(msg => msg.IsMessage(NORRIRA.IdentityRepository.MessageIdentity.SystemInformation6), OnGsmSystemInformation6),
		                ComposerTaskBuilder.Receive<PacketDownlinkAssignment>(msg => msg.IsMessage(NORRIRA.IdentityRepository.MessageIdentity.GsmGprsPacketDownlinkAssignment), msg => OnChannelSetupComplete(msg.UtcTime, RadioTechnologyType.Gsm)),
		                ComposerTaskBuilder.Receive<PacketUplinkAssignment>(msg => msg.IsMessage(NORRIRA.IdentityRepository.MessageIdentity.PacketUplinkAssignment), msg => OnChannelSetupComplete(msg.UtcTime, RadioTechnologyType.Gsm)),
		                ComposerTaskBuilder.Receive<EvdoRouteUpdateProtocolTrafficChannelComplete>(msg => msg.IsMessage(NORRIRA.IdentityRepository.MessageIdentity.Cdma1xEVDO_RouteUpdateProtocolTrafficChannelComplete), msg => OnChannelSetupComplete(msg.UtcTime, RadioTechnologyType.CdmaEvdo)),
		                ComposerTaskBuilder.Receive<FtchServiceConnect>(msg => msg.IsMessage(NORRIRA.IdentityRepository.MessageIdentity.CdmaFtchServiceConnect), msg => OnChannelSetupComplete(msg.UtcTime, RadioTechnologyType.Cdma1xRtt)),
		                ComposerTaskBuilder.Receive<EpsSystemInformation>(msg => msg.IsMessage(NORRIRA.IdentityRepository.MessageIdentity.EpsSystemInformation), msg => OnRadioTechnologyIndication(msg.UtcTime, RadioTechnologyType.EUTRAN)),
						ComposerTaskBuilder.Receive<EpsSystemInformationBlockType1>(msg => msg.IsMessage(NORRIRA.IdentityRepository.MessageIdentity.EpsSystemInformationBlockType1), msg => OnRadioTechnologyIndication(msg.UtcTime, RadioTechnologyType.EUTRAN)),
						ComposerTaskBuilder.Receive<EpsRrcConnectionRequest>(msg => msg.IsMessage(NORRIRA.IdentityRepository.MessageIdentity.EpsRrcConnectionRequest), msg => OnRadioTechnologyIndication(msg.UtcTime, RadioTechnologyType.EUTRAN)),
						ComposerTaskBuilder.Receive<EpsRrcConnectionSetupComplete>(msg => msg.IsMessage(NORRIRA.IdentityRepository.MessageIdentity.RRC_ISS_EPS_RRCCONNECTIONSETUPCOMPLETE), OnEpsRrcConnectionSetupComplete));
				}
				else
				{
					// Outside a redirection, every other message and IE is ignored, including the
					// technology and cell IEs cached in the other branch.
					yield return ComposerTaskBuilder.Receive<EpsRrcConnectionRelease>(msg => msg.IsMessage(NORRIRA.IdentityRepository.MessageIdentity.DownlinkRrcConnectionReleaseEps), OnEpsRrcConnectionRelease);
				}
			}
			#endregion
		}

		#region Event handlers
        // Cached for the redirect EARFCN comparison and for the EUTRAN serving cell string.
        private void OnEpsServingCellDownlinkEarfcn(EpsServingCellDownlinkEarfcn ie)
        {
            latestEpsServingCellDownlinkEarfcn = ie;
        }

        private void OnEpsServingCellIdentity(EpsServingCellIdentity ie)
        {
            latestEpsServingCellIdentity = ie;
        }

		// If decoding fails, nothing happens and the redirection stays open.
		private void OnEpsRrcConnectionSetupComplete(EpsRrcConnectionSetupComplete msg)
		{
            // An EPS RRC connection setup complete event is triggered on both successful and failed
            // redirect and thus the decoding of the message is important.
            if (msg.TryDecodeMessage())
            {
                UtcTime serviceEstablishedTime = msg.UtcTime;
                // Elapsed time is InvalidValue when no start time is recorded.
                var elapsedTime = redirectionStartTime != null ? new NORRIRA.Business.Duration(serviceEstablishedTime.Time - redirectionStartTime.Time) : NORRIRA.Business.Duration.InvalidValue;

                // Without an in-context EARFCN or redirect information, no event is reported, but
                // the state is still reset below.
                if (IsNotNullAndInContext(latestEpsServingCellDownlinkEarfcn) && redirectionInfo != null)
                {
                    var servingCellString = GetServingCellString(RadioTechnologyType.EUTRAN);
                    // The outcome depends only on the EARFCN. For example, with a redirect EARFCN
                    // of 1300, a current primary EARFCN of 1300 reports success and 6300 reports
                    // failure.
                    if (latestEpsServingCellDownlinkEarfcn.PrimaryEarfcn.Equals(redirectionInfo.RedirectEarfcn))
                    {
                        var result = new EutranRrcConnectionReleaseRedirectResultInformation(
				                     	elapsedTime, RadioTechnologyType.EUTRAN, servingCellString, redirectionInfo);

                        base.CreateEutranRrcConnectionReleaseRedirectedSuccess(serviceEstablishedTime, result);
                    }
                    else
                    {
                        base.CreateEutranRrcConnectionReleaseRedirectedFailure(serviceEstablishedTime);
                    }
                }

                // Runs after every decoded setup complete, so the next pass goes back to waiting
                // for a release.
                ResetState();
            }
		}

        // The time is recorded first, so SystemInformation6 can use it when the decoder context
        // does not flag an ongoing redirection.
        private void OnImmediateAssignmentOrExtended(DecodedMessage msg)
        {
            latestImmediateAssignmentTime = msg.UtcTime;

            // A missing flag reads as false, so the assignment alone establishes service only when
            // the decoder context says a redirection is in progress.
            bool immediateAssignmentMessageAllowsServiceEstablishment =
				msg.Context.GetInformationElementBoolean(DecoderContextInformationBoolean.IsRedirectionInProgress, false);
			if (immediateAssignmentMessageAllowsServiceEstablishment)
			{
				OnChannelSetupComplete(msg.UtcTime, RadioTechnologyType.Gsm);
				// Cleared so a later SystemInformation6 does not reuse this time.
				latestImmediateAssignmentTime = null;
			}
        }
        
		// Example: a release at 9.0 s, an immediate assignment at 10.2 s and SI6 at 10.9 s give a
		// service time of 10.2 s and an elapsed time of 1.2 s. Without a stored assignment, the
		// SI6 time of 10.9 s would be used.
		private void OnGsmSystemInformation6(DecodedMessage msg)
		{
			// Accept either immediate assignment message or system information 6 to determine service establishment time.
			var serviceStartTime =
				latestImmediateAssignmentTime != null ? latestImmediateAssignmentTime : msg.UtcTime;
			OnChannelSetupComplete(serviceStartTime, RadioTechnologyType.Gsm);
			latestImmediateAssignmentTime = null;
		}
				
		// Starts a redirection only for a decoded message with R8 contents whose redirect
		// information reports HasRedirection; any other release is dropped silently.
		private void OnEpsRrcConnectionRelease(EpsRrcConnectionRelease msg)
		{
			if (!msg.TryDecodeMessage())
				return;

			var releaseR8 = ExtendsEpsRrcConnectionRelease.GetR8(msg);
			if (releaseR8 == null)
                return;
            
            var releaseInformation = GetReleaseInformation(releaseR8);
            if (!releaseInformation.RedirectInformation.HasRedirection)
                return;

            // Setting both fields makes RedirectionInProgress true, so Handler switches to the
            // choice receiver on its next pass.
            this.redirectionInfo = releaseInformation.RedirectInformation;
            redirectionStartTime = msg.UtcTime; 

            // The release event is reported with the mapped cause and redirect targets before any
            // outcome is known.
            base.CreateEutranRrcConnectionReleaseRedirected(msg.UtcTime, releaseInformation);
        }

        private void OnRadioTechnology(RadioTechnology ie)
        {
	        // Out-of-context technology IEs neither mark leaving EUTRAN nor end the redirection.
	        if (!ie.InContext)
	        {
		        return;
	        }
	        
            OnRadioTechnologyIndication(ie.UtcTime, ie.Value);
        }

        private void OnGsmArfcnBcch(GsmArfcnBcch ie)
        {
            targetGsmCell = ie;
        }

        private void OnInternalCdmaActiveSetChannelPilotPn(InternalCdmaActiveSetChannelPilotPn ie)
        {
            targetCdmaCell = ie;
        }

        // A small two-state check. EUTRAN before any other technology is ignored. The first
        // non-EUTRAN technology sets hasLeftEutran. EUTRAN after that reports failure and resets.
        // Further non-EUTRAN indications change nothing.
        private void OnRadioTechnologyIndication(UtcTime utcTime, RadioTechnologyType rat)
        {
            if (hasLeftEutran)
            {
                // Back on EUTRAN without service established on the target.
                if (rat == RadioTechnologyType.EUTRAN)                                
                {
                    base.CreateEutranRrcConnectionReleaseRedirectedFailure(utcTime);
                    ResetState();
                }
            }
            else if (rat != RadioTechnologyType.EUTRAN)
            {
                // Left EUTRAN.
                hasLeftEutran = true;
            }
        }

        // Only an in-context transition to traffic channel normal operation counts as EVDO service
        // established; other states are ignored.
        private void OnEvdoAtStateChange(EvdoAtState ie)
        {
            if (ie.InContext)
            {
                if (ie.State == NORRIRA.Business.EvdoAtStateValue.TrafficChannelNormalOperation)
                {
                    OnChannelSetupComplete(ie.UtcTime, RadioTechnologyType.CdmaEvdo);
                }
            }
        }

		// Reports success for whichever technology is passed, without checking hasLeftEutran or
		// the redirect target. Example: a release at 12.0 s and an FTCH service connect at 14.5 s
		// give a duration built from the 2.5 s difference, technology Cdma1xRtt, and a
		// channel/pilot cell string.
		private void OnChannelSetupComplete(UtcTime utcTime, RadioTechnologyType technology)
		{
			NORRIRA.Business.Duration elapsedTime = redirectionStartTime != null ?
			                       new NORRIRA.Business.Duration(utcTime.Time - redirectionStartTime.Time) : NORRIRA.Business.Duration.InvalidValue;

			var servingCellString = GetServingCellString(technology);
			var result = new EutranRrcConnectionReleaseRedirectResultInformation(
				elapsedTime, technology, servingCellString, redirectionInfo);
			
			CreateEutranRrcConnectionReleaseRedirectedSuccess(utcTime, result);
			
			ResetState();
		}

        // Returns an empty string when the technology has no matching in-context cache. WCDMA has
        // no branch, so it always gets an empty string.
        private string GetServingCellString(RadioTechnologyType technology)
        {
            if (technology == RadioTechnologyType.Gsm)
            {
                if (IsNotNullAndInContext(targetGsmCell))
                {
                    return string.Format(CultureInfo.InvariantCulture, "{0}", targetGsmCell);
                }
            }
            else if (technology == RadioTechnologyType.CdmaEvdo || technology == RadioTechnologyType.Cdma1xRtt)
            {
                // Only the first active set entry is used, and only when it is valid; it is
                // formatted as channel number, slash, pilot PN.
                if (IsNotNullAndInContext(targetCdmaCell) && targetCdmaCell.Value.Count >= 1)
                {
                    var channelPilot = targetCdmaCell.Value[0];
                    if (channelPilot.IsValid)
                    {
                        return string.Format(CultureInfo.InvariantCulture, "{0}/{1}", channelPilot.ChannelNumber,
                                             channelPilot.PilotPn);
                    }
                }
            }
            else if (technology == RadioTechnologyType.EUTRAN)
            {
                if (IsNotNullAndInContext(latestEpsServingCellDownlinkEarfcn) &&
                    IsNotNullAndInContext(latestEpsServingCellIdentity))
                {
                    // Formatted as the EARFCN from GetEarfcn(1), a slash, and the primary cell
                    // identity; both EPS caches must be present and in context.
                    return string.Format(
                        CultureInfo.InvariantCulture, "{0}/{1}", latestEpsServingCellDownlinkEarfcn.GetEarfcn(1),
                        latestEpsServingCellIdentity.PrimaryCellIdentity);
                }
            }

            return string.Empty;
        }
		
		// Clearing the redirect information and start time makes RedirectionInProgress false, and
		// clearing hasLeftEutran restarts the technology tracking for the next redirection.
		private void ResetState()
		{
			redirectionInfo = null;
			redirectionStartTime = null;
			hasLeftEutran = false;
            targetGsmCell = null;
		}
		
		#endregion

        private bool RedirectionInProgress
        {
            // Both values are required; they are set together in OnEpsRrcConnectionRelease and
            // cleared together in ResetState.
            get { return redirectionInfo != null && redirectionStartTime != null; }
        }

        // Maps the release cause through ReleaseCauseDict, falling back to Unknown. It builds the
        // redirect targets only when carrier info with a normal scope is present; otherwise the
        // default redirect information is returned.
        private static EutranRrcConnectionReleaseInformation GetReleaseInformation(IeRRCConnectionRelease_r8_IEs msgIe)
        {
            EutranRrcConnectionReleaseCauseValue releaseCause;
            if (!ReleaseCauseDict.TryGetValue(msgIe.releaseCause, out releaseCause))
            {
                releaseCause = EutranRrcConnectionReleaseCauseValue.Unknown;
            }

            EutranRrcConnectionReleaseRedirectInformation redirectInformation = new EutranRrcConnectionReleaseRedirectInformation();
            if (msgIe.OptionalredirectedCarrierInfo != null && msgIe.OptionalredirectedCarrierInfo.OptionalNormalScope != null)
            {
                var carrierInfoScope = msgIe.OptionalredirectedCarrierInfo.OptionalNormalScope;
                // When there is no GERAN part, an empty read-only list is used, so the GERAN cell
                // list is never null.
                var geranCells = carrierInfoScope.Optionalgeran != null ? EutranToGeranArfcnListBuilder.GetArfcnList(carrierInfoScope.Optionalgeran) : new List<NORRIRA.Business.GsmArfcn>().AsReadOnly();

                // UTRA and CDMA2000 channel values are cast to short and the EUTRA value to int;
                // any absent target gets its type's InvalidValue.
                var utra_FddArfcn = carrierInfoScope.Optionalutra_FDD != null ? new NORRIRA.Business.Uarfcn((short) carrierInfoScope.Optionalutra_FDD.ARFCN_ValueUTRA) : NORRIRA.Business.Uarfcn.InvalidValue;
                var utra_TddArfcn = carrierInfoScope.Optionalutra_TDD != null ? new NORRIRA.Business.Uarfcn((short) carrierInfoScope.Optionalutra_TDD.ARFCN_ValueUTRA) : NORRIRA.Business.Uarfcn.InvalidValue;

                var earfcn = carrierInfoScope.Optionaleutra != null ? new NORRIRA.Business.Earfcn((int)carrierInfoScope.Optionaleutra.ARFCN_ValueEUTRA) : NORRIRA.Business.Earfcn.InvalidValue;

                var evdoArfcn = carrierInfoScope.Optionalcdma2000_HRPD != null ? new NORRIRA.Business.CdmaChannelNumber((short) carrierInfoScope.Optionalcdma2000_HRPD.arfcn.ARFCN_ValueCDMA2000) : NORRIRA.Business.CdmaChannelNumber.InvalidValue;
                var x1RttArfcn = carrierInfoScope.Optionalcdma2000_1xRTT != null ? new NORRIRA.Business.CdmaChannelNumber((short) carrierInfoScope.Optionalcdma2000_1xRTT.arfcn.ARFCN_ValueCDMA2000) : NORRIRA.Business.CdmaChannelNumber.InvalidValue;

                redirectInformation = new EutranRrcConnectionReleaseRedirectInformation(
                    geranCells, utra_FddArfcn, utra_TddArfcn, earfcn, evdoArfcn, x1RttArfcn);
            }
            // The cause and the redirect targets are combined into the value that is reported with
            // the release event and kept for the redirect checks.
            return new EutranRrcConnectionReleaseInformation(releaseCause, redirectInformation);
        }

        // Built once per type by the static constructor and only read afterwards.
        private static readonly Dictionary<NORRIRA.Decoder.Messages.L3Eps.ReleaseCause, EutranRrcConnectionReleaseCauseValue> ReleaseCauseDict;

        // Holds four cause mappings; any other decoded cause value becomes Unknown in
        // GetReleaseInformation.
        static EutranRrcConnectionReleaseRedirectedComposer()
        {
            ReleaseCauseDict = new Dictionary<NORRIRA.Decoder.Messages.L3Eps.ReleaseCause, EutranRrcConnectionReleaseCauseValue>();
            ReleaseCauseDict.Add(NORRIRA.Decoder.Messages.L3Eps.ReleaseCause.LoadBalancingTAUrequired,EutranRrcConnectionReleaseCauseValue.LoadBalancingTauRequired);
            ReleaseCauseDict.Add(NORRIRA.Decoder.Messages.L3Eps.ReleaseCause.Other,EutranRrcConnectionReleaseCauseValue.Other);
            ReleaseCauseDict.Add(NORRIRA.Decoder.Messages.L3Eps.ReleaseCause.Redirection,EutranRrcConnectionReleaseCauseValue.Redirect);
            ReleaseCauseDict.Add(NORRIRA.Decoder.Messages.L3Eps.ReleaseCause.Unspecified,EutranRrcConnectionReleaseCauseValue.Error);
        }
    }
}
