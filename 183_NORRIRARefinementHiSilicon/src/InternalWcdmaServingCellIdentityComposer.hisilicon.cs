/*
 * Records the WCDMA location area code carried in HiSilicon MM state messages, next to whatever
 * the base task handles. The single receiver decodes the message and hands its LAC, stamped with
 * the message's UTC time, to the inherited AddLocationAreaCode.
 */
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.HiSilicon;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Shared.Internal;
using NORRIRA.Refinement.Utility;
using NORRIRA.Refinement.Utility.Wcdma;
using NORRIRA.Domain;

namespace NORRIRA.Refinement.HiSilicon
{
	[ComposerProducerIdentity(ProducerIdentity.HiSilicon)]
	[ComposerDependency(MessageIdentity.HiSiliconMmStateInd)]
	public class InternalWcdmaServingCellIdentityComposer : global::NORRIRA.Refinement.Shared.Internal.InternalWcdmaServingCellIdentityComposer
	{
		#region Override & Overloads

		protected override IComposerTask OnActivate()
		{
			return ComposerTaskBuilder.Choice(
				ComposerTaskBuilder.Receive<HiSiliconGuMmStateInd>(
					// ReSharper disable once ImplicitlyCapturedClosure
					msg => msg.IsMessage(MessageIdentity.HiSiliconMmStateInd),
					OnHiSiliconGuMmStateInd),
					BaseComposerTask
				);
		}

		protected override IComposer OnCreateDefault()
		{
			return new InternalWcdmaServingCellIdentityComposer();
		}

		#endregion OverridesOverloads

		#region Handlers

		/// <summary>
		/// Unlike the UMTS PLMN composer's handler for the same message, this one makes no
		/// radio-technology check. Every successfully decoded message contributes its LAC,
		/// converted to int.
		/// </summary>
		private void OnHiSiliconGuMmStateInd(HiSiliconGuMmStateInd msg)
		{
			if (!msg.TryDecodeMessage())
			{
				return;
			}

			AddLocationAreaCode(new LocationAreaCode((int)msg.Lac), msg.UtcTime);
		}

		#endregion Handlers
	}
}
