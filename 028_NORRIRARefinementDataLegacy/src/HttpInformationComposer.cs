/*
 * Turns decoded session messages into HTTP measurements using two composers, each with its own
 * session flag. A start report whose session type is 2 or 26 raises the flag. While the flag is
 * raised, each session report emits a value for every optional field it carries. An end report
 * then emits out-of-context markers and lowers the flag. Both classes receive the same three
 * report kinds but keep separate flags, so each composer needs its own start report before it
 * emits anything.
 */
using System;
using System.Workflow.ComponentModel;

using Microsoft.Practices.Unity;

using NORRIRA.Decoder.Messages.Data;
using NORRIRA.Refinement.Composer;
using NORRIRA.Decoder.Framework;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Refinement.Data.Legacy 
{
    /// <summary>
    /// Emits HTTP bytes received and current and mean downlink throughput, all gated by
    /// sessionActive.
    /// </summary>
    [ComposerProducerIdentity((ProducerIdentity)12288)]
    [ComposerDependency((MessageIdentity)419)]
    [ComposerDependency((MessageIdentity)420)]
    [ComposerDependency((MessageIdentity)421)]
    public class HttpInformationComposer : NORRIRA.InformationElement.HttpInformationComposer
	{
		// HttpComposer variables
		bool sessionActive;

        protected override IComposerTask OnActivate()
        {
	        // Each receiver tests the report's message id and passes matching reports to the
	        // handler named beside it.
	        return ComposerTaskBuilder.Choice(
				ComposerTaskBuilder.Receive<SessionStartReport>(
					msg => msg.IsMessage(SessionStartReport.MessageId),
					OnSessionStartReport),

				ComposerTaskBuilder.Receive<SessionEndReport>(
					msg => msg.IsMessage(SessionEndReport.MessageId),
					OnSessionEndReport),

                ComposerTaskBuilder.Receive<SessionReport>(
					msg => msg.IsMessage(SessionReport.MessageId),
					OnSessionReport));
		}

        /// <summary>
        /// A fresh instance starts with sessionActive false, the default for a new bool field.
        /// </summary>
        protected override NORRIRA.Domain.Refinement.IComposer OnCreateDefault() { return new HttpInformationComposer(); }

		// Session[Start|End]Report
		private void OnSessionStartReport(SessionStartReport msg)
		{
			// A start report that fails to decode or has no session type leaves the flag as it is.
			// Any other session type also leaves it unchanged, so an already raised flag stays
			// raised.
			if (msg.TryDecodeMessage() && null != msg.OptionalsessionType)
			{                
				if ((msg.OptionalsessionType.SessionType == 2) || (msg.OptionalsessionType.SessionType == 26))
					sessionActive = true;
			}
		}

        private void OnSessionEndReport(SessionEndReport msg)
		{
	        // End reports that arrive outside an active session are ignored.
	        if (sessionActive)
	        {
		        if (msg.TryDecodeMessage())
		        {
			        // These three calls match the three measurements OnSessionReport can emit, and
			        // close each one at the end report's time.
			        CreateHttpReceivedOutOfContext(msg.UtcTime);
			        CreateHttpThroughputOutOfContext(msg.UtcTime);
			        CreateHttpAverageThroughputOutOfContext(msg.UtcTime);
		        }

		        // This runs even when decoding fails, so an undecodable end report still closes
		        // the session, just without markers.
		        sessionActive = false;
	        }
        }

		private void OnSessionReport(SessionReport msg)
		{
		    // Each optional field is checked on its own, so a report that carries only the mean
		    // throughput emits just that value. Byte counts are wrapped as bytes and throughput
		    // values as kbps.
		    if (sessionActive && msg.TryDecodeMessage())
		    {
		        if (null != msg.OptionalsessionAppBytesReceived)
		            CreateHttpReceived(msg.UtcTime, new FileSize(msg.OptionalsessionAppBytesReceived.SessionAppBytesReceived, Unit.Byte));

		        if (null != msg.OptionalsessionCurrentThroughputDl)
		            CreateHttpThroughput(msg.UtcTime, new Throughput(msg.OptionalsessionCurrentThroughputDl.SessionCurrentThroughputDl, Unit.kbps));

		        if (null != msg.OptionalsessionAppMeanThroughputDl)
		            CreateHttpAverageThroughput(msg.UtcTime, new Throughput(msg.OptionalsessionAppMeanThroughputDl.SessionAppMeanThroughputDl, Unit.kbps));
            }
        }
    }

    //===================================================================================================================================================
    //
    [ComposerProducerIdentity((ProducerIdentity)12288)]
    [ComposerDependency((MessageIdentity)419)]
    [ComposerDependency((MessageIdentity)420)]
    [ComposerDependency((MessageIdentity)421)]
    public class HttpTransferTimeComposer : NORRIRA.InformationElement.HttpTransferTimeComposer
    {
		bool activeSession;

        protected override IComposerTask OnActivate()
        {
	        return ComposerTaskBuilder.Choice(
				ComposerTaskBuilder.Receive<SessionStartReport>(
					msg => msg.IsMessage(SessionStartReport.MessageId),
					OnSessionStartReport),

				ComposerTaskBuilder.Receive<SessionEndReport>(
					msg => msg.IsMessage(SessionEndReport.MessageId),
					OnSessionEndReport),

                ComposerTaskBuilder.Receive<SessionReport>(
					msg => msg.IsMessage(SessionReport.MessageId),
					OnSessionReport));
		}

        /// <summary>
        /// A fresh instance begins with activeSession false.
        /// </summary>
        protected override NORRIRA.Domain.Refinement.IComposer OnCreateDefault() { return new HttpTransferTimeComposer(); }

		// Session[Start|End]Report
		private void OnSessionStartReport(SessionStartReport msg)
		{
			if (msg.TryDecodeMessage() && null != msg.OptionalsessionType)
			{                
				if ((msg.OptionalsessionType.SessionType == 2) || (msg.OptionalsessionType.SessionType == 26))
					activeSession = true;
			}
		}

        private void OnSessionEndReport(SessionEndReport msg)
		{
			// An out-of-context marker is emitted only for an active session that decodes.
			if (activeSession && msg.TryDecodeMessage())
				CreateOutOfContext(msg.UtcTime);
	        
			// Unlike HttpInformationComposer, the flag is reset on every end report, whether it
			// decoded or not and whether a session was active or not.
			activeSession = false;
        }

        private void OnSessionReport(SessionReport msg)
        {
			// The duration field is read as seconds, so a value of 12 becomes a 12-second
			// Duration.
			if (activeSession && msg.TryDecodeMessage())
				if (null != msg.OptionalsessionDuration && activeSession)
					Create(msg.UtcTime, new Duration(TimeSpan.FromSeconds(msg.OptionalsessionDuration.SessionDuration)));
        }
    }
}
