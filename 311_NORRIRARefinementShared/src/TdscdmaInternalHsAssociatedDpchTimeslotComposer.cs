/*
 * Publishes, for TD-SCDMA, the downlink timeslot of the dedicated physical channel tied to an
 * active HS session, through the base class Create. OnActivate routes nine kinds of input to
 * handlers: the radio technology and HS session handlers only store state, while each RRC message
 * handler, when the stored technology is TD-SCDMA and the message decodes, walks its r5, r6 and r7
 * extensions down through the per-radio-link downlink information to the CCTrCH list. A timeslot
 * is created only for exactly one radio link and one CCTrCH with tdd128 timeslot codes, no
 * additional timeslots and an active HS session. An equipment disconnect, or an HS session that is
 * out of context or No, produces an out-of-context output instead.
 */
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.Refinement.Shared
{
	using RefinementInformationElement = Domain.Refinement.InformationElement;

	/// <summary>
	/// Each ComposerDependency below matches one Receive branch in OnActivate: six decoded RRC
	/// messages and three information elements, nine in all.
	/// </summary>
	[ComposerProducerIdentityAttribute(ProducerIdentity.TdscdmaVersion4Dot2)]
	[ComposerDependency(MessageIdentity.DecodedRadioBearerSetupMessage)]
	[ComposerDependency(MessageIdentity.DecodedRadioBearerReconfigurationMessage)]
	[ComposerDependency(MessageIdentity.DecodedTransportChannelReconfigurationMessage)]
	[ComposerDependency(MessageIdentity.DecodedRadioBearerReleaseMessage)]
	[ComposerDependency(MessageIdentity.DecodedCellUpdateConfirmMessage)]
	[ComposerDependency(InformationElementIdentity.RadioTechnology)]
	[ComposerDependency(InformationElementIdentity.TdscdmaHsSession)]
	[ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
	[ComposerDependency(MessageIdentity.DecodedPhysicalChannelReconfigurationMessage)]
	public sealed class TdscdmaInternalHsAssociatedDpchTimeslotComposer : NORRIRA.InformationElement.TdscdmaInternalHsAssociatedDpchTimeslotComposer
	{
		#region Methods

		public TdscdmaInternalHsAssociatedDpchTimeslotComposer()
		{
		}

		/// <summary>
		/// Builds a choice of nine receivers; each filter checks the identity of the incoming
		/// message or element before handing it, typed, to its handler.
		/// </summary>
		protected override IComposerTask OnActivate()
		{
			return ComposerTaskBuilder.Choice(
				ComposerTaskBuilder.Receive<EquipmentDisconnect>(
					ie => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect),
					OnEquipmentDisconnect),
				ComposerTaskBuilder.Receive<TdscdmaHsSession>(
					ie => ie.IsInformationElement(InformationElementIdentity.TdscdmaHsSession),
					OnTdscdmaHsSession),
				ComposerTaskBuilder.Receive<CellUpdateConfirm>(
					msg => msg.IsMessage(MessageIdentity.DecodedCellUpdateConfirmMessage),
					OnCellUpdateConfirmMessage),
				ComposerTaskBuilder.Receive<RadioBearerSetup>(
					msg => msg.IsMessage(MessageIdentity.DecodedRadioBearerSetupMessage),
					OnRadioBearerSetupMessage),
				ComposerTaskBuilder.Receive<RadioBearerRelease>(
					msg => msg.IsMessage(MessageIdentity.DecodedRadioBearerReleaseMessage),
					OnRadioBearerReleaseMessage),
				ComposerTaskBuilder.Receive<RadioBearerReconfiguration>(
					msg => msg.IsMessage(MessageIdentity.DecodedRadioBearerReconfigurationMessage),
					OnRadioBearerReconfigurationMessage),
				ComposerTaskBuilder.Receive<NORRIRA.InformationElement.RadioTechnology>(
					ie => ie.IsInformationElement(InformationElementIdentity.RadioTechnology),
					OnRadioTechnology),
				ComposerTaskBuilder.Receive<TransportChannelReconfiguration>(
					msg => msg.IsMessage(MessageIdentity.DecodedTransportChannelReconfigurationMessage),
					OnTransportChannelReconfigurationMessage),
				ComposerTaskBuilder.Receive<PhysicalChannelReconfiguration>(
					msg => msg.IsMessage(MessageIdentity.DecodedPhysicalChannelReconfigurationMessage),
					OnPhysicalChannelReconfigurationMessage)
			);
		}

		/// <summary>
		/// A fresh instance starts with no stored HS session, no timeslot and LatestRadioTechnology
		/// at its type's default value.
		/// </summary>
		protected override NORRIRA.Domain.Refinement.IComposer OnCreateDefault()
		{
			return new TdscdmaInternalHsAssociatedDpchTimeslotComposer();
		}

		/// <summary>
		/// A null or out-of-context technology is stored as Unavailable, which makes every message
		/// handler below skip its message, since all of them require Tdscdma.
		/// </summary>
		private void OnRadioTechnology(NORRIRA.Refinement.InformationElement.InformationElement<NORRIRA.InformationElement.RadioTechnology, NORRIRA.IdentityRepository.RadioTechnology> technology)
		{
			LatestRadioTechnology = RefinementInformationElement.IsNotNullAndInContext(technology) ?
				technology.Value : NORRIRA.IdentityRepository.RadioTechnology.Unavailable;
		}

		private NORRIRA.IdentityRepository.RadioTechnology LatestRadioTechnology { get; set; }

		/// <summary>
		/// False until the first HS session element arrives (the field is null), and false again
		/// after any out-of-context or No element, so timeslots are only created while the last
		/// session element says Yes in context.
		/// </summary>
		private bool HsSessionIsActive
		{
			get
			{
				return (RefinementInformationElement.IsNotNullAndInContext(m_TdscdmaHsSession))
					&&	m_TdscdmaHsSession.Value == Business.YesNo.Yes;
			}
		}

		/// <summary>
		/// Only the output is marked out of context; the stored technology and HS session stay as
		/// they are, so later messages can still create a timeslot.
		/// </summary>
		private void OnEquipmentDisconnect(EquipmentDisconnect ie)
		{
			CreateOutOfContext(ie.UtcTime);
		}

		private void OnTdscdmaHsSession(TdscdmaHsSession ie)
		{
			// Stored before the checks so that HsSessionIsActive also sees out-of-context and No
			// elements and blocks further timeslot output until a Yes arrives.
			m_TdscdmaHsSession = ie;

			if (!ie.InContext)
			{
				CreateOutOfContext(ie.UtcTime);
			}
			else if (ie.Value == Business.YesNo.No)
			{
				CreateOutOfContext(ie.UtcTime);
			}
		}

		/// <summary>
		/// All six message handlers share this shape: technology gate, decode, then each of the r5,
		/// r6 and r7 extensions that is non-null is forwarded, so in principle one message can lead
		/// to more than one Create.
		/// </summary>
		private void OnCellUpdateConfirmMessage(CellUpdateConfirm msg)
		{
			if (LatestRadioTechnology == NORRIRA.IdentityRepository.RadioTechnology.Tdscdma)
			{
				// A message that fails to decode is dropped without output or state change.
				if (msg.TryDecodeMessage())
				{
					NORRIRA.Decoder.Messages.L3.IeCellUpdateConfirm_r5_IEs ieR5
						= ExtendsRrcCellUpdateConfirm.GetR5(msg);
					if (ieR5 != null)
					{
						onDL_InformationPerRL_List(
							ieR5.Optionaldl_InformationPerRL_List,
							msg.UtcTime);
					}

					NORRIRA.Decoder.Messages.L3.IeCellUpdateConfirm_r6_IEs ieR6
						= ExtendsRrcCellUpdateConfirm.GetR6(msg);
					if (ieR6 != null)
					{
						onDL_InformationPerRL_List(
							ieR6.Optionaldl_InformationPerRL_List,
							msg.UtcTime);
					}

					NORRIRA.Decoder.Messages.L3.IeCellUpdateConfirm_r7_IEs ieR7
						= ExtendsRrcCellUpdateConfirm.GetR7(msg);
					if (ieR7 != null)
					{
						onDL_InformationPerRL_List(
							ieR7.Optionaldl_InformationPerRL_List,
							msg.UtcTime);
					}
				}
			}
		}

		/// <summary>
		/// Same TD-SCDMA gate and r5, r6, r7 walk as Cell Update Confirm, applied to Radio Bearer
		/// Setup.
		/// </summary>
		private void OnRadioBearerSetupMessage(RadioBearerSetup msg)
		{
			if (LatestRadioTechnology == NORRIRA.IdentityRepository.RadioTechnology.Tdscdma)
			{
				if (msg.TryDecodeMessage())
				{
					NORRIRA.Decoder.Messages.L3.IeRadioBearerSetup_r5_IEs ieR5
						= ExtendsRrcRadioBearerSetup.GetR5(msg);
					if (ieR5 != null)
					{
						onDL_InformationPerRL_List(
							ieR5.Optionaldl_InformationPerRL_List,
							msg.UtcTime);
					}

					NORRIRA.Decoder.Messages.L3.IeRadioBearerSetup_r6_IEs ieR6
						= ExtendsRrcRadioBearerSetup.GetR6(msg);
					if (ieR6 != null)
					{
						onDL_InformationPerRL_List(
							ieR6.Optionaldl_InformationPerRL_List,
							msg.UtcTime);
					}

					NORRIRA.Decoder.Messages.L3.IeRadioBearerSetup_r7_IEs ieR7
						= ExtendsRrcRadioBearerSetup.GetR7(msg);
					if (ieR7 != null)
					{
						onDL_InformationPerRL_List(
							ieR7.Optionaldl_InformationPerRL_List,
							msg.UtcTime);
					}
				}
			}
		}

		/// <summary>
		/// Same walk for Radio Bearer Reconfiguration.
		/// </summary>
		private void OnRadioBearerReconfigurationMessage(RadioBearerReconfiguration msg)
		{
			if (LatestRadioTechnology == NORRIRA.IdentityRepository.RadioTechnology.Tdscdma)
			{
				if (msg.TryDecodeMessage())
				{
					NORRIRA.Decoder.Messages.L3.IeRadioBearerReconfiguration_r5_IEs ieR5
						= ExtendsRrcRadioBearerReconfiguration.GetR5(msg);
					if (ieR5 != null)
					{
						onDL_InformationPerRL_List(
							ieR5.Optionaldl_InformationPerRL_List,
							msg.UtcTime);
					}

					NORRIRA.Decoder.Messages.L3.IeRadioBearerReconfiguration_r6_IEs ieR6
						= ExtendsRrcRadioBearerReconfiguration.GetR6(msg);
					if (ieR6 != null)
					{
						onDL_InformationPerRL_List(
							ieR6.Optionaldl_InformationPerRL_List,
							msg.UtcTime);
					}

					NORRIRA.Decoder.Messages.L3.IeRadioBearerReconfiguration_r7_IEs ieR7
						= ExtendsRrcRadioBearerReconfiguration.GetR7(msg);
					if (ieR7 != null)
					{
						onDL_InformationPerRL_List(
							ieR7.Optionaldl_InformationPerRL_List,
							msg.UtcTime);
					}
				}
			}
		}

		/// <summary>
		/// Same walk for Radio Bearer Release; a release carrying downlink info can still set a new
		/// timeslot here.
		/// </summary>
		private void OnRadioBearerReleaseMessage(RadioBearerRelease msg)
		{
			if (LatestRadioTechnology == NORRIRA.IdentityRepository.RadioTechnology.Tdscdma)
			{
				if (msg.TryDecodeMessage())
				{
					NORRIRA.Decoder.Messages.L3.IeRadioBearerRelease_r5_IEs ieR5
						= ExtendsRrcRadioBearerRelease.GetR5(msg);
					if (ieR5 != null)
					{
						onDL_InformationPerRL_List(
							ieR5.Optionaldl_InformationPerRL_List,
							msg.UtcTime);
					}

					NORRIRA.Decoder.Messages.L3.IeRadioBearerRelease_r6_IEs ieR6
						= ExtendsRrcRadioBearerRelease.GetR6(msg);
					if (ieR6 != null)
					{
						onDL_InformationPerRL_List(
							ieR6.Optionaldl_InformationPerRL_List,
							msg.UtcTime);
					}

					NORRIRA.Decoder.Messages.L3.IeRadioBearerRelease_r7_IEs ieR7
						= ExtendsRrcRadioBearerRelease.GetR7(msg);
					if (ieR7 != null)
					{
						onDL_InformationPerRL_List(
							ieR7.Optionaldl_InformationPerRL_List,
							msg.UtcTime);
					}
				}
			}
		}

		/// <summary>
		/// Same walk for Transport Channel Reconfiguration.
		/// </summary>
		private void OnTransportChannelReconfigurationMessage(TransportChannelReconfiguration msg)
		{
			if (LatestRadioTechnology == NORRIRA.IdentityRepository.RadioTechnology.Tdscdma)
			{
				if (msg.TryDecodeMessage())
				{
					NORRIRA.Decoder.Messages.L3.IeTransportChannelReconfiguration_r5_IEs ieR5
						= ExtendsRrcTransportChannelReconfiguration.GetR5(msg);
					if (ieR5 != null)
					{
						onDL_InformationPerRL_List(
							ieR5.Optionaldl_InformationPerRL_List,
							msg.UtcTime);
					}

					NORRIRA.Decoder.Messages.L3.IeTransportChannelReconfiguration_r6_IEs ieR6
						= ExtendsRrcTransportChannelReconfiguration.GetR6(msg);
					if (ieR6 != null)
					{
						onDL_InformationPerRL_List(
							ieR6.Optionaldl_InformationPerRL_List,
							msg.UtcTime);
					}

					NORRIRA.Decoder.Messages.L3.IeTransportChannelReconfiguration_r7_IEs ieR7
						= ExtendsRrcTransportChannelReconfiguration.GetR7(msg);
					if (ieR7 != null)
					{
						onDL_InformationPerRL_List(
							ieR7.Optionaldl_InformationPerRL_List,
							msg.UtcTime);
					}
				}
			}
		}

		/// <summary>
		/// Same walk for Physical Channel Reconfiguration.
		/// </summary>
		private void OnPhysicalChannelReconfigurationMessage(PhysicalChannelReconfiguration msg)
		{
			if (LatestRadioTechnology == NORRIRA.IdentityRepository.RadioTechnology.Tdscdma)
			{
				if (msg.TryDecodeMessage())
				{
					NORRIRA.Decoder.Messages.L3.IePhysicalChannelReconfiguration_r5_IEs ieR5
						= ExtendsRrcPhysicalChannelReconfiguration.GetR5(msg);
					if (ieR5 != null)
					{
						onDL_InformationPerRL_List(
							ieR5.Optionaldl_InformationPerRL_List,
							msg.UtcTime);
					}

					NORRIRA.Decoder.Messages.L3.IePhysicalChannelReconfiguration_r6_IEs ieR6
						= ExtendsRrcPhysicalChannelReconfiguration.GetR6(msg);
					if (ieR6 != null)
					{
						onDL_InformationPerRL_List(
							ieR6.Optionaldl_InformationPerRL_List,
							msg.UtcTime);
					}

					NORRIRA.Decoder.Messages.L3.IePhysicalChannelReconfiguration_r7_IEs ieR7
						= ExtendsRrcPhysicalChannelReconfiguration.GetR7(msg);
					if (ieR7 != null)
					{
						onDL_InformationPerRL_List(
							ieR7.Optionaldl_InformationPerRL_List,
							msg.UtcTime);
					}
				}
			}
		}

		/// <summary>
		/// The three overloads differ only in the list's release type; overload resolution on the
		/// extension's field picks one. Only a single-entry list is used: an empty list or one with
		/// two radio links produces nothing.
		/// </summary>
		private void onDL_InformationPerRL_List(NORRIRA.Decoder.Messages.L3.IeDL_InformationPerRL_List_r5 ie, NORRIRA.DataModel.UtcTime utcTime)
		{
			if (ie != null)
			{
				if (ie._sequence_1.Count == 1)
				{
					OnDL_InformationPerRL(ie._sequence_1[0], utcTime);
				}
			}
		}

		private void onDL_InformationPerRL_List(NORRIRA.Decoder.Messages.L3.IeDL_InformationPerRL_List_r6 ie, NORRIRA.DataModel.UtcTime utcTime)
		{
			if (ie != null)
			{
				if (ie._sequence_1.Count == 1)
				{
					OnDL_InformationPerRL(ie._sequence_1[0], utcTime);
				}
			}
		}

		private void onDL_InformationPerRL_List(NORRIRA.Decoder.Messages.L3.IeDL_InformationPerRL_List_r7 ie, NORRIRA.DataModel.UtcTime utcTime)
		{
			if (ie != null)
			{
				if (ie._sequence_1.Count == 1)
				{
					OnDL_InformationPerRL(ie._sequence_1[0], utcTime);
				}
			}
		}

		/// <summary>
		/// In r5 the DPCH info hangs directly off the radio-link entry; only its tdd branch is
		/// followed, and any null on the way ends the walk silently.
		/// </summary>
		private void OnDL_InformationPerRL(NORRIRA.Decoder.Messages.L3.IeDL_InformationPerRL_r5 ie, NORRIRA.DataModel.UtcTime utcTime)
		{
			if (ie != null)
			{
				if (ie.Optionaldl_DPCH_InfoPerRL != null)
				{
					if (ie.Optionaldl_DPCH_InfoPerRL.Optionaltdd != null)
					{
						onDL_CCTrChListToEstablish(
							ie.Optionaldl_DPCH_InfoPerRL.Optionaltdd.Optionaldl_CCTrChListToEstablish,
							utcTime);
					}
				}
			}
		}
		/// <summary>
		/// From r6 on the DPCH info sits one level deeper, under dl_dpchInfo; the null checks are
		/// combined but give the same result as the nested form.
		/// </summary>
		private void OnDL_InformationPerRL(NORRIRA.Decoder.Messages.L3.IeDL_InformationPerRL_r6 ie, NORRIRA.DataModel.UtcTime utcTime)
		{
			if (ie != null && ie.Optionaldl_dpchInfo != null)
			{
				if (ie.Optionaldl_dpchInfo.Optionaldl_DPCH_InfoPerRL != null)
				{
					if (ie.Optionaldl_dpchInfo.Optionaldl_DPCH_InfoPerRL.Optionaltdd != null)
					{
						onDL_CCTrChListToEstablish(
							ie.Optionaldl_dpchInfo.Optionaldl_DPCH_InfoPerRL.Optionaltdd.Optionaldl_CCTrChListToEstablish,
							utcTime);
					}
				}
			}
		}

		/// <summary>
		/// Same path as r6 for the r7 structure; the CCTrCH list type it passes decides which
		/// onDL_CCTrChListToEstablish overload runs.
		/// </summary>
		private void OnDL_InformationPerRL(NORRIRA.Decoder.Messages.L3.IeDL_InformationPerRL_r7 ie, NORRIRA.DataModel.UtcTime utcTime)
		{
			if (ie != null)
			{
				if (ie.Optionaldl_dpchInfo != null)
				{
					if (ie.Optionaldl_dpchInfo.Optionaldl_DPCH_InfoPerRL != null)
					{
						if (ie.Optionaldl_dpchInfo.Optionaldl_DPCH_InfoPerRL.Optionaltdd != null)
						{
							onDL_CCTrChListToEstablish(
								ie.Optionaldl_dpchInfo.Optionaldl_DPCH_InfoPerRL.Optionaltdd.Optionaldl_CCTrChListToEstablish,
								utcTime);
						}
					}
				}
			}
		}

		/// <summary>
		/// Creates a timeslot only when the list holds exactly one CCTrCH, that CCTrCH has tdd128
		/// timeslot codes, no additional timeslots are listed and the HS session is active; every
		/// other shape is ignored.
		/// </summary>
		private void onDL_CCTrChListToEstablish(NORRIRA.Decoder.Messages.L3.IeDL_CCTrChList_r4 ie, NORRIRA.DataModel.UtcTime utcTime)
		{
			if (ie != null && ie._sequence_1.Count == 1)
			{
				NORRIRA.Decoder.Messages.L3.IeDL_CCTrCh_r4 dlCCTrCh
					= ie._sequence_1[0];

				if (dlCCTrCh.Optionaltdd128 != null)
				{
					if (dlCCTrCh.Optionaltdd128.Optionaldl_CCTrCH_TimeslotsCodes != null)
					{
						// With additional timeslots the channel spans several timeslots, so no
						// single value is reported; the session check sits here so that a decoded
						// message still yields nothing while the session is inactive.
						if (dlCCTrCh.Optionaltdd128.Optionaldl_CCTrCH_TimeslotsCodes.OptionaladditionalTimeslots == null
							&& HsSessionIsActive)
						{
							// The timeslot comes from firstIndividualTimeslotInfo; for example a
							// TimeslotNumber_LCR_r4 of 3 is cast to 3, stored, and passed as 3 to
							// Create with the message time.
							m_HsAssociatedDpchTimeslot = (int)dlCCTrCh
								.Optionaltdd128
								.Optionaldl_CCTrCH_TimeslotsCodes
								.firstIndividualTimeslotInfo
								.timeslotNumber.TimeslotNumber_LCR_r4;

							// Value cannot be null here because the field was assigned on the line
							// before.
							base.Create(utcTime, (int)m_HsAssociatedDpchTimeslot.Value);
						}
					}
				}
			}
		}

		/// <summary>
		/// Same rules as the r4 overload for the r7 CCTrCH type: one CCTrCH, tdd128 codes, no
		/// additional timeslots, active session.
		/// </summary>
		private void onDL_CCTrChListToEstablish(NORRIRA.Decoder.Messages.L3.IeDL_CCTrChList_r7 ie, NORRIRA.DataModel.UtcTime utcTime)
		{
			if (ie != null && ie._sequence_1.Count == 1)
			{
				NORRIRA.Decoder.Messages.L3.IeDL_CCTrCh_r7 dlCCTrCh
					= ie._sequence_1[0];

				if (dlCCTrCh.Optionaltdd128 != null)
				{
					if (dlCCTrCh.Optionaltdd128.Optionaldl_CCTrCH_TimeslotsCodes != null)
					{
						if (dlCCTrCh.Optionaltdd128.Optionaldl_CCTrCH_TimeslotsCodes.OptionaladditionalTimeslots == null
							&& HsSessionIsActive)
						{
							// Read from the same firstIndividualTimeslotInfo path as the r4
							// overload and cast the same way.
							m_HsAssociatedDpchTimeslot = (int)dlCCTrCh
								.Optionaltdd128
								.Optionaldl_CCTrCH_TimeslotsCodes
								.firstIndividualTimeslotInfo
								.timeslotNumber.TimeslotNumber_LCR_r4;

							base.Create(utcTime, (int)m_HsAssociatedDpchTimeslot.Value);
						}
					}
				}
			}
		}

		#endregion


		#region Fields

		/// <summary>
		/// Last HS session element received, including out-of-context and No ones; null until the
		/// first arrives.
		/// </summary>
		private TdscdmaHsSession m_TdscdmaHsSession;
		/// <summary>
		/// Null until the first timeslot is created, then the last value passed to Create.
		/// </summary>
		private int? m_HsAssociatedDpchTimeslot;

		#endregion
	}
}
