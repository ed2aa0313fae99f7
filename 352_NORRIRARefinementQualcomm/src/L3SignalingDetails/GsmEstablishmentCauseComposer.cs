using NORRIRA.Business;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.InformationElement;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Shared;
using NORRIRA.DataModel;
using NORRIRA.InformationElement.Event;
using NORRIRA.Refinement.Utility;
using NORRIRA.IdentityRepository;

#region using directives

#endregion

namespace NORRIRA.Refinement.Qualcomm.L3SignalingDetails
{
	/// <summary>
	/// Qualcomm variant that adds no handlers of its own, so every message goes through the base
	/// task.
	/// </summary>
	[ComposerProducerIdentity(ProducerIdentity.Qualcomm)]
	public class GsmEstablishmentCauseComposer: Shared.GsmEstablishmentCauseComposer
	{
		/// <summary>
		/// Called when the composer must activate itself.
		/// </summary>
		protected override IComposerTask OnActivate()
		{
			return BaseComposerTask;
		}

		/// <summary>
		/// Called when a refinement needs to be created
		/// </summary>
		/// <returns>A specialized implementation of the refinement.</returns>
		protected override IComposer OnCreateDefault()
		{
			// Returns this derived type rather than the base, so a created composer keeps the
			// Qualcomm producer identity.
			return new
				GsmEstablishmentCauseComposer();
		}
	}
}
