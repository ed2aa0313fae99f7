/*
 * Updates the TMSI from decoded MM status reports, next to whatever the shared base task handles.
 * Each report is scanned for its last TMSI and for an MM state of 0 or 2. Either state marks the
 * TMSI out of context; otherwise a found TMSI is created only if it changed.
 */
using NORRIRA.Decoder.Messages.BraneNia;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Shared;

namespace NORRIRA.Refinement.EMP
{
	/// <summary>
	/// Specialized TMSI composer for EMP.
	/// </summary>
	[ComposerProducerIdentity(ProducerIdentity.Emp)]
	[ComposerDependency(MessageIdentity.SonyEricsson_TvpMMStatusReport)]
	public class TmsiComposer : Shared.TmsiComposer
	{
		/// <summary>
		/// Activate the composer task.
		/// </summary>
		protected override IComposerTask OnActivate()
		{
		    return ComposerTaskBuilder.Choice(
				ComposerTaskBuilder.Receive<TvpMMStatusReport>(
					msg => msg.IsMessage(MessageIdentity.SonyEricsson_TvpMMStatusReport),
					OnTvpMmStatusReportMessage),
				BaseComposerTask);
		}
		
		/// <summary>
		/// Create default.
		/// </summary>
		protected override IComposer OnCreateDefault()
		{
			return new TmsiComposer();
		}
		
		private void OnTvpMmStatusReportMessage(TvpMMStatusReport msg) 
		{
			if (msg.TryDecodeMessage()) 
			{
			    bool standby = false;
			    // -1 means no element carried a TMSI, and a later element's TMSI overwrites an
			    // earlier one.
			    int tmsi = -1;

				foreach (TvpMMStatusReport.ContentsElement content in msg.Contents) 
				{
					if (content.Optionaltmsi != null) 
					{
						tmsi = (int)content.Optionaltmsi.Value;
					}

					if (content.OptionalmmState != null) 
					{
						byte mmState = content.OptionalmmState.MmState;

							if (mmState == 0 ||
								mmState == 2)
						{
							standby = true;
						}
					}
				}

				// The standby check wins, so a report that has both a TMSI and MM state 2 only
				// creates the out-of-context value.
				if (standby)
				{
					CreateTmsiOutOfContext(msg.UtcTime);
				}
				else if (tmsi != -1)
				{
	                CreateTmsiIfChanged(msg.UtcTime, tmsi);
				}
			}
		}
	}
}
