/*
 * Creates a transfer time from session reports, but only between a start report with session type
 * 1 or 23 and the next end report. The activeSession flag gates everything. It is set by a
 * matching start report, and while it is set each decodable session report carrying a duration
 * creates a value. An end report marks the value out of context and resets the flag, so reports
 * arriving after the end are ignored until the next matching start.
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
	/// and <see cref="SessionEndReport"/> into <see cref="FtpUploadTransferTimeComposer"/>
	/// </summary>	
	[ComposerDependency(MessageIdentity.LWDP_Session_Start_Report)]
	[ComposerDependency(MessageIdentity.LWDP_Session_End_Report)]
	[ComposerDependency(MessageIdentity.LWDP_Session_Report)]
	[ComposerProducerIdentity(ProducerIdentity.DataReport)]
	public class FtpUploadTransferTimeComposer : NORRIRA.InformationElement.FtpUploadTransferTimeComposer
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
			return new FtpUploadTransferTimeComposer();
		}

		/// <summary>
		/// Stays true from a matching start report until the next end report, and it is the only
		/// state this composer keeps.
		/// </summary>
		private bool activeSession = false;

		private void OnSessionStartReport(SessionStartReport msg)
		{
			if(msg.TryDecodeMessage())
				if(msg.OptionalsessionType != null)
				{
						// Only types 1 and 23 start tracking. A failed decode or any other type
						// leaves the flag as it was, so a second start during an active session
						// changes nothing.
						if(msg.OptionalsessionType.SessionType == 1 || msg.OptionalsessionType.SessionType == 23)
							this.activeSession = true;
				}
		}

		private void OnSessionEndReport(SessionEndReport msg)
		{
			if (this.activeSession)
			{
				// The session closes even if the end report fails to decode, but then no
				// out-of-context value is produced for it.
				if(msg.TryDecodeMessage())
					this.CreateOutOfContext(msg.UtcTime);
				this.activeSession = false;
			}			
		}

		private void OnSessionReport(SessionReport msg)
		{
			// Returns before decoding when no session is active.
			if (this.activeSession == false) return;
			if (msg.TryDecodeMessage())
			{
				// The duration is read as seconds, so a value of 45 becomes a 45-second Duration.
				if(msg.OptionalsessionDuration != null)
					this.Create(msg.UtcTime, new Duration(TimeSpan.FromSeconds(msg.OptionalsessionDuration.SessionDuration)));
			}
		}
		#endregion

	}
}
