/*
 * Updates the P-TMSI from decoded GMM status reports, next to whatever the shared base task
 * handles. Each report is scanned for its last P-TMSI and for a GMM state of 0 or 5. Either state
 * marks the P-TMSI out of context; otherwise a found P-TMSI is created only if it changed.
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
	/// Specialized PTMSI composer for EMP.
	/// </summary>
	[ComposerProducerIdentity(ProducerIdentity.Emp)]
	[ComposerDependency(MessageIdentity.SonyEricsson_TvpGmmStatusReport)]
	public class PtmsiComposer : Shared.PtmsiComposer
	{
		/// <summary>
		/// Activate the composer task.
		/// </summary>
		protected override IComposerTask OnActivate()
		{
    		return ComposerTaskBuilder.Choice(
				ComposerTaskBuilder.Receive<TvpGmmStatusReport>(
					msg => msg.IsMessage(MessageIdentity.SonyEricsson_TvpGmmStatusReport),
					OnTvpGmmStatusReportMessage),
				BaseComposerTask);
		}
		
		/// <summary>
		/// Create default.
		/// </summary>
		protected override IComposer OnCreateDefault()
		{
			return new PtmsiComposer();
		}
		
		private void OnTvpGmmStatusReportMessage(TvpGmmStatusReport msg) 
		{
			if (msg.TryDecodeMessage()) 
			{
				bool standby = false;
				// -1 means no element carried a P-TMSI, and a later element's P-TMSI overwrites an
				// earlier one.
				int ptmsi = -1;

				foreach (TvpGmmStatusReport.ContentsElement content in msg.Contents) 
				{
					if (content.Optionalptmsi != null) 
					{
						ptmsi = (int)content.Optionalptmsi.Value;
					}

					if (content.OptionalgmmState != null) 	
					{
						byte mmState = content.OptionalgmmState.GmmState;

							if (mmState == 0 ||
								mmState == 5)
						{
							standby = true;
						}
					}
				}
			
				// The standby check wins, so a report that has both a P-TMSI and GMM state 5 only
				// creates the out-of-context value.
				if (standby) 
				{
					CreatePtmsiOutOfContext(msg.UtcTime);
				}
				else if (ptmsi != -1) 
				{
					CreatePtmsiIfChanged(msg.UtcTime, ptmsi);
				}
			}
		}
	}
}
