/*
 * Creates a transfer time from session reports, but only between a start report of a matching
 * session type and the next end report. activeSession is the only state. A start report with
 * session type 0 or 22 sets it, and session reports that arrive while it is set create the session
 * duration. The next end report marks the value out of context and clears the flag. Session
 * reports that arrive before a matching start are dropped.
 */
using System;
using NORRIRA.Refinement.Composer;
using NORRIRA.InformationElement;
using NORRIRA.Decoder.Messages.Data;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Business;
using NORRIRA.Decoder.Framework.MessageIdentification;

namespace NORRIRA.Refinement.Data.Legacy
{
	/// <summary>
	/// Provides methods that transforms <see cref="SessionStartReport"/>,<see cref="SessionReport"/>
	/// and <see cref="SessionEndReport"/> into <see cref="FtpDownloadTransferTimeComposer"/>
	/// </summary>	
	[ComposerDependency(MessageIdentity.LWDP_Session_Start_Report)]
	[ComposerDependency(MessageIdentity.LWDP_Session_End_Report)]
	[ComposerDependency(MessageIdentity.LWDP_Session_Report)]
	[ComposerProducerIdentity(ProducerIdentity.DataReport)]
	public class FtpDownloadTransferTimeComposer : NORRIRA.InformationElement.FtpDownloadTransferTimeComposer
	{
		#region Methods
		/// <summary>
		/// Activates this instance
		/// </summary>
		protected override IComposerTask OnActivate()
		{
			return ComposerTaskBuilder.Choice
			(
				ComposerTaskBuilder.Receive<SessionStartReport>(msg => msg.IsMessage(MessageIdentity.LWDP_Session_Start_Report), OnSessionStartReport),
				ComposerTaskBuilder.Receive<SessionEndReport>(msg => msg.IsMessage(MessageIdentity.LWDP_Session_End_Report), OnSessionEndReport),
				ComposerTaskBuilder.Receive<SessionReport>(msg => msg.IsMessage(MessageIdentity.LWDP_Session_Report), OnSessionReport)
			);
		}
		/// <summary>
		/// Creates a default composer
		/// </summary>
		protected override IComposer OnCreateDefault()
		{
			return new FtpDownloadTransferTimeComposer();
		}


		/// <summary>
		/// Stays true from a matching start report until the next end report. A start report of any
		/// other type leaves it unchanged.
		/// </summary>
		private bool activeSession = false;

		private void OnSessionStartReport(SessionStartReport msg)
		{
			// Only types 0 and 22 start tracking.
			if (msg.TryDecodeMessage() && msg.OptionalsessionType != null)
				if (msg.OptionalsessionType.SessionType == 0 || msg.OptionalsessionType.SessionType == 22)
					this.activeSession = true;
		}

		private void OnSessionEndReport(SessionEndReport msg)
		{
			if (this.activeSession)
			{
				// The flag is cleared even when the end report fails to decode, but then no
				// out-of-context value is produced.
				if (msg.TryDecodeMessage())
					this.CreateOutOfContext(msg.UtcTime);
				this.activeSession = false;
			}
		}

		private void OnSessionReport(SessionReport msg)
		{
			// The order of the && operands skips decoding when no session is active. A duration of
			// 12 becomes a 12-second Duration.
			if (this.activeSession && msg.TryDecodeMessage() && msg.OptionalsessionDuration != null)
				this.Create(msg.UtcTime, new Duration(TimeSpan.FromSeconds(msg.OptionalsessionDuration.SessionDuration)));
		}
		#endregion
	}
}
