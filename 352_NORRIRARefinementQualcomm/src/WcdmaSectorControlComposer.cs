using System.Diagnostics.CodeAnalysis;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Domain;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Qualcomm.ActiveSet;
using NORRIRA.Refinement.Shared;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.Refinement.Qualcomm
{
	/// <summary>
	/// Specialized Composer responsible of MobileBehavior, Wcdma Sector Lock creation.
	/// </summary>
	[ComposerProducerIdentity((ProducerIdentity)4082)]
	[ComposerDependency((MessageIdentity)21779)]
	public class WcdmaSectorControlComposer : global::NORRIRA.Refinement.Shared.WcdmaSectorControlComposer
	{
		/// <summary>
		/// Creates and activates the queue of tasks that handles all inbound messages.
		/// This method is invoked as a result of InitializeAsync.
		/// </summary>
		/// <returns>
		/// Reference to activated composer task.
		/// </returns>
		protected override IComposerTask OnActivate()
		{
			return ComposerTaskBuilder.Choice(new IComposerTask[2]
			{
				base.BaseComposerTask,
				ComposerTaskBuilder.Receive<QualcommNorriraWcdmaCellCtrlGetResponse>((IIdentifiable msg) => msg.IsMessage((MessageIdentity)21779), OnQualcommNorriraWcdmaCellCtrlGetResponse)
			});
		}

		/// <summary>
		/// Composer Factory Default. Needed to create new instances of this composer.
		/// </summary>
		/// <returns>
		/// Reference to created composer.
		/// </returns>
		protected override global::NORRIRA.Domain.Refinement.IComposer OnCreateDefault()
		{
			return new WcdmaSectorControlComposer();
		}

		/// <summary>
		/// Only a successfully decoded response with result code 0 affects the record. Anything
		/// else leaves the previous state untouched.
		/// </summary>
		private void OnQualcommNorriraWcdmaCellCtrlGetResponse(QualcommNorriraWcdmaCellCtrlGetResponse msg)
		{
			if (msg.TryDecodeMessage() && msg.result.code == 0)
			{
				// A selection type of zero gives an out-of-context record. Every other value goes
				// to CreateIfChanged.
				if (msg.type.selectionType == 0)
				{
					CreateOutOfContext(msg.UtcTime);
				}
				else
				{
					CreateIfChanged(msg.UtcTime, MobileBehaviorModified.Changed);
				}
			}
		}
	}
}
