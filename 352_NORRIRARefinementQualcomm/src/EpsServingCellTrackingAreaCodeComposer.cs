/*
 * Extends the shared tracking area code composer with one Qualcomm source, the LTE RRC serving
 * cell information message. For each such message that decodes, it reads the tracking area code,
 * downlink EARFCN and physical cell id from whichever optional version block is present. It then
 * passes these to the inherited UpdateValue. The shared composer's own task stays active alongside
 * this receive through a choice.
 */
namespace NORRIRA.Refinement.Qualcomm
{
	using Decoder.Messages.Qualcomm;
	using IdentityRepository;
	using Composer;
	using DataModel;
	using Business;
	using Domain.Refinement;

	/// <summary>
	/// Refines messages for TrackingAreaCode.
	/// </summary>
	[ComposerProducerIdentity(ProducerIdentity.NORRIRA_Investigation_17_x_Nexus_Mobile)]
	[ComposerDependency(MessageIdentity.LTE_RRC_SERVING_CELL_INFORMATION)]
    public class EpsServingCellTrackingAreaCodeComposer : NORRIRA.Refinement.Shared.EpsServingCellTrackingAreaCodeComposer
    {
		/// <summary>
		/// Called when the composer is activated.
		/// </summary>
		/// <returns>The 'seed' task for the composer.</returns>
		protected override IComposerTask OnActivate()
		{
			// Choice lets either the inherited shared task or this receive handle the next
			// message. The predicate filters on message identity, so only serving cell information
			// messages reach the handler.
			return ComposerTaskBuilder.Choice(
				this.SharedComposerTask,
				ComposerTaskBuilder.Receive<QualcommLteRrcServingCellInformation>(delegate(IIdentifiable msg) { return msg.IsMessage(MessageIdentity.LTE_RRC_SERVING_CELL_INFORMATION); }, OnQualcommLteRrcServingCellInformation));
		}

		/// <summary>
        /// Called on create default.
        /// </summary>
        /// <returns>The new <see cref="IComposer" />.</returns>
        protected override IComposer OnCreateDefault()
        {
            return new EpsServingCellTrackingAreaCodeComposer();
        }

		private void OnQualcommLteRrcServingCellInformation(QualcommLteRrcServingCellInformation msg)
		{
			if (msg.TryDecodeMessage())
			{
				// Version 2 is checked first, so if both blocks were populated, version 3 would be
				// ignored. A message that decodes but carries neither block produces no update.
				if(msg.OptionalVersion2 != null)
				{
					int trackingAreaCode = msg.OptionalVersion2.TRACKING_AREA_CODE;
					Earfcn earfcn = new Earfcn((int)msg.OptionalVersion2.DL_FREQ);
					int physicalCellId = msg.OptionalVersion2.PHYSICAL_CELL_ID;
					this.UpdateValue(trackingAreaCode, earfcn, physicalCellId);
				}
				else if (msg.OptionalVersion3 != null)
				{
					int trackingAreaCode = msg.OptionalVersion3.TRACKING_AREA_CODE;
					Earfcn earfcn = new Earfcn((int)msg.OptionalVersion3.DL_FREQ);
					int physicalCellId = msg.OptionalVersion3.PHYSICAL_CELL_ID;
					this.UpdateValue(trackingAreaCode, earfcn, physicalCellId);
				}
			}
		}
    }
}
