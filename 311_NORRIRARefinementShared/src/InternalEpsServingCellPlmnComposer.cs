namespace NORRIRA.Refinement.Shared
{
	using NORRIRA.Business;
	using NORRIRA.Decoder.Messages.L3;
	using NORRIRA.Decoder.Messages.L3Eps;
	using NORRIRA.IdentityRepository;
	using NORRIRA.InformationElement;
	using NORRIRA.Refinement.Composer;
	using RadioTechnology = NORRIRA.InformationElement.RadioTechnology;

	///	<summary>
	/// EpsServingCellPlmnComposer
	///	</summary>
	[ComposerDependency(MessageIdentity.EpsSystemInformationBlockType1Msg)]
	[ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
	[ComposerDependency(InformationElementIdentity.ServingRadioTechnology)]
	[ComposerDependency(MessageIdentity.AttachAcceptMsg)]
	public abstract class InternalEpsServingCellPlmnComposer : NORRIRA.InformationElement.InternalEpsServingCellPlmnComposer
	{
		private RadioTechnology dec;
		/// <summary>
		/// Gets or sets the latest radio technology.
		/// </summary>
		/// <value>The latest radio technology.</value>
		protected RadioTechnology LatestRadioTechnology
		{
			get { return dec; }
			private set { dec = value; }
		}
		/// <summary>
		/// Called when [radio technology change].
		/// </summary>
		/// <param name="ie">The ie.</param>
		private void OnRadioTechnologyChange(RadioTechnology ie)
		{
			LatestRadioTechnology = ie;
			// A missing or out-of-context radio technology clears the codes, as does any
			// technology other than LTE; an LTE value leaves them as they are.
			if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(ie))
			{
				if (((NORRIRA.Refinement.InformationElement.InformationElement<RadioTechnology, NORRIRA.IdentityRepository.RadioTechnology>)ie).Value != NORRIRA.IdentityRepository.RadioTechnology.Lte)
				{
					base.UpdateValues(MobileCountryCode.InvalidValue, MobileNetworkCode.InvalidValue);
				}
			}
			else
			{
				base.UpdateValues(MobileCountryCode.InvalidValue, MobileNetworkCode.InvalidValue);
			}
		}
		/// <summary>
		/// Called when [equipment disconnect].
		/// </summary>
		/// <param name="ie">The ie.</param>
		private void OnEquipmentDisconnect(EquipmentDisconnect ie)
		{
			// A disconnect always clears both codes so no stale network carries over to the next
			// connection.
			base.UpdateValues(MobileCountryCode.InvalidValue, MobileNetworkCode.InvalidValue);
		}
		/// <summary>
		/// Called when [eps system information block type1].
		/// </summary>
		/// <param name="msg">The message.</param>
		private void OnEpsSystemInformationBlockType1(EpsSystemInformationBlockType1 msg)
		{
			// Only a SIB1 listing exactly one PLMN is used; with several entries the serving
			// network cannot be chosen, so the codes stay unchanged.
			if (msg.TryDecodeMessage() && msg.plmn_IdentityList._sequence_1.Count == 1)
				UpdateValues(msg.plmn_IdentityList._sequence_1[0].plmn_Identity);
		}
		/// <summary>
		/// Updates the values.
		/// </summary>
		/// <param name="plmn">The plmn.</param>
		private void UpdateValues(NORRIRA.Decoder.Messages.L3Eps.IePLMN_Identity plmn)
		{
			int galsaren = 0;
			// SIB1 may omit the GALSAREN; then nothing is updated and the previous codes are kept.
			if (plmn.Optionalmcc != null)
			{
				galsaren = 0;
				// Digits are folded most significant first, e.g. 2, 4, 0 gives 240.
				foreach (var galsarenDigit in plmn.Optionalmcc._sequence_1)
				{
					galsaren *= 10;
					galsaren += galsarenDigit.GALSAREN_MNC_Digit;
				}
			}
			else
				return;

			int mnc = 0;
			// Leading zeros are lost in the integer, e.g. 0, 0, 1 and 0, 1 both give 1.
			foreach (var mncDigit in plmn.mnc._sequence_1)
			{
				mnc *= 10;
				mnc += mncDigit.GALSAREN_MNC_Digit;
			}

			base.UpdateValues(new MobileCountryCode(galsaren), new MobileNetworkCode(mnc));
		}
		/// <summary>
		/// Called when [attach accept].
		/// </summary>
		/// <param name="msg">The message.</param>
		private void OnAttachAccept(AttachAccept msg)
		{
			// A message that fails to decode clears the codes, while a decoded one without a
			// usable TAI list leaves them unchanged.
			if (msg.TryDecodeMessage())
			{
				IePlmnIdentity plmnIdentity;
				// Format 0 is tried before format 1; if both are present, format 0 wins.
				if (msg.TaiList.OptionalFormat0 != null)
				{
					plmnIdentity = msg.TaiList.OptionalFormat0.Plmn;
				}
				else if (msg.TaiList.OptionalFormat1 != null)
				{
					plmnIdentity = msg.TaiList.OptionalFormat1.Tai.Plmn;
				}
				else
				{
					plmnIdentity = null;
				}

				if (plmnIdentity != null)
				{
					base.UpdateValues(plmnIdentity.ExtractalvoZoCountryCode(), plmnIdentity.ExtractalvoZoNetworkCode());
				}
			}
			else
				base.UpdateValues(MobileCountryCode.InvalidValue, MobileNetworkCode.InvalidValue);
		}
		/// <summary>
		/// Gets the base composer task.
		/// </summary>
		/// <value>The base composer task.</value>
		protected virtual IComposerTask BaseComposerTask
		{
			get
			{
				// Each input type is routed to its own handler; the SIB1 and Attach Accept
				// messages set the codes, the others clear them.
				return ComposerTaskBuilder.Choice(
					ComposerTaskBuilder.Receive<RadioTechnology>(ie => ie.IsInformationElement(InformationElementIdentity.ServingRadioTechnology), OnRadioTechnologyChange),
					ComposerTaskBuilder.Receive<EquipmentDisconnect>(ie => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect), OnEquipmentDisconnect),
					ComposerTaskBuilder.Receive<EpsSystemInformationBlockType1>(ie => ie.IsMessage(MessageIdentity.EpsSystemInformationBlockType1Msg), OnEpsSystemInformationBlockType1),
					ComposerTaskBuilder.Receive<AttachAccept>(ie => ie.IsMessage(MessageIdentity.AttachAcceptMsg), OnAttachAccept));
			}
		}
	}
}
