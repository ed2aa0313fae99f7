/*
 * Reports the downlink measurement EARFCN from decoded RRC connection reconfigurations and marks
 * it out of context when the equipment disconnects. Only the first measurement object with an
 * EUTRA part is used. A reconfiguration that cannot be decoded or has no measurement object list
 * leaves the current value as it is.
 */
namespace NORRIRA.Refinement.Shared
{
	using NORRIRA.Decoder.Messages.L3Eps;
	using NORRIRA.IdentityRepository;
	using NORRIRA.InformationElement;
	using NORRIRA.Refinement.Composer;

	///	<summary>
	/// DlMeasurementsEarfcnComposer
	///	</summary>
	[ComposerProducerIdentity(ProducerIdentity.Internal)]
	[ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
	[ComposerDependency(MessageIdentity.EpsRrcConnectionReconfigurationMsg)]
	public sealed class InternalDlMeasurementsEarfcnComposer : NORRIRA.InformationElement.InternalDlMeasurementsEarfcnComposer
	{
		/// <summary>
		/// Called when the composer is activated.
		/// </summary>
		/// <returns>The composer task.</returns>
		protected override IComposerTask OnActivate()
		{
			// Each input goes to its own handler, and the predicates match on identity as well as
			// on type.
			return ComposerTaskBuilder.Choice(
				ComposerTaskBuilder.Receive<EquipmentDisconnect>(ie => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect), OnEquipmentDisconnect),
				ComposerTaskBuilder.Receive<EpsRrcConnectionReconfiguration>(msg => msg.IsMessage(MessageIdentity.EpsRrcConnectionReconfigurationMsg), OnEpsRrcConnectionReconfiguration));
		}
		/// <summary>
		/// Creates a default instance of the composer.
		/// </summary>
		/// <returns>The new composer.</returns>
		protected override NORRIRA.Domain.Refinement.IComposer OnCreateDefault()
		{
			return new InternalDlMeasurementsEarfcnComposer();
		}
		/// <summary>
		/// Called when [equipment disconnect].
		/// </summary>
		/// <param name="ie">The ie.</param>
		private void OnEquipmentDisconnect(EquipmentDisconnect ie)
		{
			// A disconnect clears the value at the time of the event.
			base.CreateOutOfContext(ie.UtcTime);
		}
		/// <summary>
		/// Called when [eps rrc connection reconfiguration].
		/// </summary>
		/// <param name="msg">The message.</param>
		private void OnEpsRrcConnectionReconfiguration(EpsRrcConnectionReconfiguration msg)
		{
			if (!msg.TryDecodeMessage())
				return;

			IeRRCConnectionReconfiguration_r8_IEs r8 = ExtendsEpsRrcConnectionReconfiguration.GetR8(msg);
			// If any level of this optional chain is missing, there are no measurement objects, so
			// nothing is reported.
			if (r8 == null
				|| r8.OptionalmeasConfig == null
				|| r8.OptionalmeasConfig.OptionalmeasObjectToAddModList == null
				|| r8.OptionalmeasConfig.OptionalmeasObjectToAddModList._sequence_1 == null)
				return;

			// Objects without a normal scope, or without an EUTRA part, are skipped.
			foreach (IeMeasObjectToAddMod measObject in r8.OptionalmeasConfig.OptionalmeasObjectToAddModList._sequence_1)
			{
				IeMeasObjectEUTRA eutra = null;
				if (measObject.OptionalNormalScope != null)
				{
					eutra = measObject.OptionalNormalScope.OptionalmeasObjectEUTRA;
				}

				if (eutra != null)
				{
					var earfcn = new NORRIRA.Business.Earfcn((int)eutra.carrierFreq.ARFCN_ValueEUTRA);
					if (earfcn.IsValid)
					{
						base.CreateIfChanged(msg.UtcTime, earfcn);
					}
					else
					{
						// An invalid carrier marks the value out of context instead of keeping the
						// earlier EARFCN.
						base.CreateOutOfContext(msg.UtcTime);
					}
					// Returning here means any later EUTRA objects in the list are ignored.
					return;
				}
			}
		}
	}
}
