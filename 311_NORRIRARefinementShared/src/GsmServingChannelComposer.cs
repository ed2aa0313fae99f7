/*
 * Tracks the GSM serving channel parameters (sub channel, training sequence code, traffic ARFCN,
 * MAIO, hopping sequence number, channel type, channel mode and hopping list) from decoded layer 3
 * messages and information elements. BaseComposerTask routes each received item by identity to a
 * handler, which decodes the message and then calls the base class Create...IfChanged or
 * Create...OutOfContext methods. Assignment and handover commands first snapshot the current
 * values with StoreFallback, and the failure messages replay that snapshot through
 * RestoreFallback. The dedicated channel state and radio technology IEs are cached in fields and
 * read by later handlers, so hopping lists are only rebuilt once a dedicated channel state has
 * been received.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

using NORRIRA.DataModel;

using NORRIRA.InformationElement;
using HandoverFromUtranFailure = NORRIRA.Decoder.Messages.L3.HandoverFromUtranFailure;
using HandoverFailure = NORRIRA.Decoder.Messages.L3.HandoverFailure;

using NORRIRA.Domain;

using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Utility;
using NORRIRA.Refinement.Composer;

using NORRIRA.Business;
using NORRIRA.Configuration;

using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.Internal;
using NORRIRA.Decoder.Messages.Sip;

using NORRIRA.Decoder.Text.L3;
using NORRIRA.Decoder.Text.Cdma;

using MessageIdentity = NORRIRA.IdentityRepository.MessageIdentity;
using InformationElementIdentity = NORRIRA.IdentityRepository.InformationElementIdentity;

namespace NORRIRA.Refinement.Shared
{
	/// <summary>
	/// This composer is the shared basis for Gsm serving channel
	/// </summary>
	[ComposerDependency(MessageIdentity.AssignmentCommand)]
	[ComposerDependency(MessageIdentity.HandoverCommand)]
	[ComposerDependency(MessageIdentity.ImmediateAssignment)]
	[ComposerDependency(MessageIdentity.HandoverFromUtranFailure)]
	[ComposerDependency(MessageIdentity.AssignmentFailure)]
	[ComposerDependency(MessageIdentity.GsmProtocolReport)]
	[ComposerDependency(MessageIdentity.HandoverFailure)]
	[ComposerDependency(InformationElementIdentity.RadioTechnology)]
	[ComposerDependency(InformationElementIdentity.InternalGsmDedicatedChannelState)]
	[ComposerDependency(InformationElementIdentity.Mode)]
	[ComposerDependency(MessageIdentity.ChannelModeModify)]
	[ComposerDependency(MessageIdentity.ChannelModeModifyAcknowledge)]
	[ComposerDependency(MessageIdentity.ImmediateAssignmentExtended)]
	[ComposerDependency(MessageIdentity.FrequencyRedefinition)]
	public abstract class GsmServingChannelComposer : NORRIRA.InformationElement.GsmServingChannelComposer
	{
		#region Private Members

		/// <summary>
		/// Latest dedicated channel state IE; null until the first one arrives, and while null the
		/// command handlers skip the hopping list update and the packet INDIR path cannot borrow an
		/// HSN.
		/// </summary>
		private InternalGsmDedicatedChannelState m_dedicatedChannelState;
		/// <summary>
		/// Snapshot fields filled by StoreFallback; a null value means no valid value existed at
		/// snapshot time and RestoreFallback then marks that parameter out of context.
		/// </summary>
		private GsmArfcn m_fallbackArfcnTch;
		private GsmChannelModeValue? m_fallbackChannelMode;
		private GsmChannelTypeValue? m_fallbackChannelType;
		private ReadOnlyCollection<GsmArfcn> m_fallbackHoppingList;
		private short? m_fallbackHoppingSequenceNumber;
		private byte? m_fallbackMaio;
		private byte? m_fallbackSubChannel;
		private byte? m_fallbackTrainingSequenceCode;
		/// <summary>
		/// Latest radio technology IE, read by OnModeChange so that the MultiCallTch channel type
		/// is only emitted while GSM is the valid technology.
		/// </summary>
		private RadioTechnology m_radioTechnology;

		#endregion


		#region Constructor

		/// <summary>
		/// Default constructor
		/// </summary>
		protected GsmServingChannelComposer()
		{

			// Starts with an empty list so HoppingList is not null before the first
			// ReplaceHoppingList call.
			this.HoppingList = new List<GsmArfcn>().AsReadOnly();
		}

		#endregion


		#region Base Overrides

		/// <summary>
		/// The composer task responsible for handling data relevant to this class.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1502", Justification = "This is the pattern we use and it is easily maintained")]
		protected virtual IComposerTask BaseComposerTask
		{
			get
			{
				// Each entry pairs an item type with an identity check and the handler that
				// processes matching messages or information elements.
				return ComposerTaskBuilder.Choice(
							  ComposerTaskBuilder.Receive<NORRIRA.Decoder.Messages.L3.AssignmentCommand>(msg => msg.IsMessage(MessageIdentity.AssignmentCommand), OnAssignmentCommand),
							  ComposerTaskBuilder.Receive<NORRIRA.Decoder.Messages.L3.HandoverCommand>(msg => msg.IsMessage(MessageIdentity.HandoverCommand), OnHandoverCommandMessage),
							  ComposerTaskBuilder.Receive<NORRIRA.Decoder.Messages.L3.ImmediateAssignment>(msg => msg.IsMessage(MessageIdentity.ImmediateAssignment), OnImmediateAssignmentMessage),
							  ComposerTaskBuilder.Receive<HandoverFromUtranFailure>(msg => msg.IsMessage(MessageIdentity.HandoverFromUtranFailure), OnHandoverFromUtranFailureMessage),
							  ComposerTaskBuilder.Receive<NORRIRA.Decoder.Messages.L3.AssignmentFailure>(msg => msg.IsMessage(MessageIdentity.AssignmentFailure), OnAssignmentFailure),
							  ComposerTaskBuilder.Receive<GsmProtocolReport>(msg => msg.IsMessage(MessageIdentity.GsmProtocolReport), OnGsmProtocolReport),
							  ComposerTaskBuilder.Receive<HandoverFailure>(msg => msg.IsMessage(MessageIdentity.HandoverFailure), OnHandoverFailure),
							  ComposerTaskBuilder.Receive<RadioTechnology>(ie => ie.IsInformationElement(InformationElementIdentity.RadioTechnology), OnRadioTechnologyChange),
							  ComposerTaskBuilder.Receive<InternalGsmDedicatedChannelState>(ie => ie.IsInformationElement(InformationElementIdentity.InternalGsmDedicatedChannelState), OnInternalGsmDedicatedChannelState),
							  ComposerTaskBuilder.Receive<Mode>(ie => ie.IsInformationElement(InformationElementIdentity.Mode), OnModeChange),
							  ComposerTaskBuilder.Receive<NORRIRA.Decoder.Messages.L3.ChannelModeModify>(msg => msg.IsMessage(MessageIdentity.ChannelModeModify), OnChannelModeModifyMessage),
							  ComposerTaskBuilder.Receive<NORRIRA.Decoder.Messages.L3.ChannelModeModifyAcknowledge>(msg => msg.IsMessage(MessageIdentity.ChannelModeModifyAcknowledge), OnChannelModeModifyAcknowledgeMessage),
							  ComposerTaskBuilder.Receive<NORRIRA.Decoder.Messages.L3.ImmediateAssignmentExtended>(msg => msg.IsMessage(MessageIdentity.ImmediateAssignmentExtended), OnImmediateAssignmentExtendedMessage),
							  ComposerTaskBuilder.Receive<NORRIRA.Decoder.Messages.L3.FrequencyRedefinition>(msg => msg.IsMessage(MessageIdentity.FrequencyRedefinition), OnFrequencyRedefinitionMessage)
							  );
			}
		}

		#endregion


		#region Properties

		/// <summary>
		/// Gets or sets the HoppingList.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1002", Justification = "In this case we prefer speed over extensibility")]
		protected ReadOnlyCollection<GsmArfcn> HoppingList
		{
			// After construction only ReplaceHoppingList assigns this, since the setter is
			// private.
			get;
			private set;
		}

		#endregion


		#region Protected Methods

		/// <summary>
		/// Handle the types of Channel Description that can be seen in the Immediate Assignment Message
		/// </summary>
		/// <param name="channelDescription"> The Channel Description to decode</param>
		/// <param name="msg"> Message connected to channel description</param>
		[CLSCompliant(false)]
		protected void HandleChannelDescription(NORRIRA.Decoder.Messages.L3.IeChannelDescription channelDescription, IIdentifiable msg)
		{
			// if we have a channel desciption not only channel number 
			if (channelDescription.chType.Optionalsubchannel != null) 
			{
				// We don´t know if the time of the Channel description IE is the same as the message
				// see GSM 04.18 10.5.2.5 for details
				this.CreateSubChannelNumberIfChanged(msg.UtcTime, channelDescription.chType.Optionalsubchannel.subchannel);
			}
			else
			{
				// A description that carries only the channel number has no sub channel, so the
				// sub channel is marked out of context rather than left at an older value.
				this.CreateSubChannelNumberOutOfContext(msg.UtcTime);
			}

			this.CreateTrainingSequenceCodeIfChanged(msg.UtcTime, channelDescription.tsc);

			// When hopping is signalled and the HOP part is present, there is no single traffic
			// ARFCN, so it is marked out of context and MAIO and HSN come from the HOP part.
			if (channelDescription.hopping != 0 && channelDescription.OptionalHOP != null)
			{
				this.CreateArfcnTchOutOfContext(msg.UtcTime);
				this.CreateMaioIfChanged(msg.UtcTime, channelDescription.OptionalHOP.maio);
				this.CreateHoppingSequenceNumberIfChanged(msg.UtcTime, (short)channelDescription.OptionalHOP.hsn);
			}
			else
			{
				// When neither the HOP nor the NOHOP part is present, ARFCN, MAIO and HSN keep
				// their previous values in this overload.
				if (channelDescription.OptionalNOHOP != null)
				{
					// We don´t know if the time of the Channel description IE is the same as the message
					// see GSM 04.18 10.5.2.5 for details
					this.CreateArfcnTchIfChanged(msg.UtcTime, new GsmArfcn((short)channelDescription.OptionalNOHOP.arfcn));
					this.CreateMaioOutOfContext(msg.UtcTime);
					this.CreateHoppingSequenceNumberOutOfContext(msg.UtcTime);
				}
			}
			// The converted channel type is emitted without filtering here, unlike the
			// IeChannelDescription2 overload, which skips an Invalid result.
			this.CreateChannelTypeIfChanged(msg.UtcTime, Utility.GsmTimeslotAndChannelType.ConvertChannelType(channelDescription.chType.chType));
		}

		/// <summary>
		/// Handle channel description that can be seen in the "Frequency Redefinition" message
		/// </summary>
		/// <param name="channelDescription">The channel description to decode</param>
		/// <param name="msg">Message connected to the channel description</param>
		[CLSCompliant(false)]
		protected void HandleChannelDescription(NORRIRA.Decoder.Messages.L3.IeChannelDescription2 channelDescription, IIdentifiable msg)
		{
			// if we have a channel desciption not only channel number 
			if (channelDescription.Optionalcdsh != null) 
			{
				// We don´t know if the time of the Channel description IE is the same as the message
				// see GSM 05.02 Annex B.3.2 for details
				this.CreateSubChannelNumberIfChanged(msg.UtcTime, channelDescription.Optionalcdsh.subchannel);
			}
			else
			{
				// No sub channel part present, so the sub channel is marked out of context.
				this.CreateSubChannelNumberOutOfContext(msg.UtcTime);
			}

			this.CreateTrainingSequenceCodeIfChanged(msg.UtcTime, channelDescription.tsc);

			if (channelDescription.hopping != 0 && channelDescription.OptionalHOP != null)
			{
				this.CreateArfcnTchOutOfContext(msg.UtcTime);
				this.CreateMaioIfChanged(msg.UtcTime, channelDescription.OptionalHOP.maio);
				this.CreateHoppingSequenceNumberIfChanged(msg.UtcTime, (short)channelDescription.OptionalHOP.hsn);
			}
			else
			{
				if (channelDescription.OptionalNOHOP != null)
				{
					// We don´t know if the time of the Channel description IE is the same as the message
					// see GSM 05.02 Annex B.3.2 for details
					this.CreateArfcnTchIfChanged(msg.UtcTime, new GsmArfcn((short)channelDescription.OptionalNOHOP.arfcn));
				}
				else
				{
					// Without hopping and without a NOHOP part the traffic ARFCN is unknown and
					// marked out of context.
					this.CreateArfcnTchOutOfContext(msg.UtcTime);
				}
				// MAIO and HSN are only meaningful while hopping, so both are marked out of
				// context on every non-hopping path.
				this.CreateMaioOutOfContext(msg.UtcTime);
				this.CreateHoppingSequenceNumberOutOfContext(msg.UtcTime);
			}
			GsmChannelTypeValue type = Utility.GsmTimeslotAndChannelType.ConvertChannelType(channelDescription.chType);
			// An Invalid conversion emits nothing, leaving the previous channel type in place.
			if (type != GsmChannelTypeValue.Invalid)
			{
				this.CreateChannelTypeIfChanged(msg.UtcTime, type);
			}
		}

		/// <summary>
		/// Replaces the existing HoppingList with the specified parameter.
		/// </summary>
		/// <param name="item"> Item to use as source for the UTC time</param>
		/// <param name="newHoppingList"> Specified parameter </param>
		protected void ReplaceHoppingList(IIdentifiable item, IList<GsmArfcn> newHoppingList)
		{
			// The ReadOnlyCollection wraps the caller's list; UpdateHoppingList passes a freshly
			// built list on each call.
			this.HoppingList = new ReadOnlyCollection<GsmArfcn>(newHoppingList);

			// An empty list is reported as out of context instead of being emitted as an empty
			// hopping list.
			if (this.HoppingList.Count > 0)
			{
				this.CreateHoppingList(item.UtcTime, HoppingList);
			}
			else
			{
				this.CreateHoppingListOutOfContext(item.UtcTime);
			}
		}
		#endregion


		#region Event Handlers

		/// <summary>
		/// Called when a mode IE has been received.
		/// </summary>
		/// <param name="ie">The mode IE.</param>
		protected virtual void OnModeChange(Mode ie)
		{
			// An invalid mode IE invalidates every tracked parameter.
			if (ie.IsValid())
			{
				// Idle mode has no serving channel, so everything is invalidated and the remaining
				// branches are skipped.
				if (ie.Value == ModeValue.Idle)
				{
					this.CreateAllInvalid(ie.UtcTime);
					return;
				}
				else if (ie.Value == ModeValue.MultiCallTch)
				{
					// In MultiCallTch mode the single channel parameters are marked out of
					// context; the channel type is only set when the cached radio technology is
					// valid GSM, otherwise it keeps its previous value.
					this.CreateSubChannelNumberOutOfContext(ie.UtcTime);
					this.CreateTrainingSequenceCodeOutOfContext(ie.UtcTime);
					this.CreateMaioOutOfContext(ie.UtcTime);
					this.CreateHoppingSequenceNumberOutOfContext(ie.UtcTime);
					this.CreateChannelModeOutOfContext(ie.UtcTime);
					this.CreateArfcnTchOutOfContext(ie.UtcTime);
					this.CreateHoppingListOutOfContext(ie.UtcTime);
					if (m_radioTechnology != null && m_radioTechnology.IsValid() && m_radioTechnology.Value == IdentityRepository.RadioTechnology.Gsm)
					{
						this.CreateChannelTypeIfChanged(ie.UtcTime, GsmChannelTypeValue.MultiCallTch);
					}
				}
				else if (ie.Value == ModeValue.DRBD)
				{
					// DRBD only changes channel mode and channel type; the other parameters keep
					// their values.
					this.CreateChannelModeOutOfContext(ie.UtcTime);
					this.CreateChannelTypeIfChanged(ie.UtcTime, GsmChannelTypeValue.Drbd);
				}
				else if (ie.Value == ModeValue.GPRS_TBF)
				{
					// A GPRS TBF clears the channel mode and reports the packet channel type,
					// leaving the remaining parameters unchanged.
					this.CreateChannelModeOutOfContext(ie.UtcTime);
					this.CreateChannelTypeIfChanged(ie.UtcTime, GsmChannelTypeValue.PacketTchOrPducch);
				}
				// else ignore, could not determine channel mode
			}
			else
			{
				this.CreateAllInvalid(ie.UtcTime);
			}
		}

		/// <summary>
		/// Called when a Radio Technology indication IE has been received.
		/// </summary>
		/// <param name="ie">The radio technology indication IE.</param>
		protected virtual void OnRadioTechnologyChange(RadioTechnology ie)
		{
			// Stored before the validity check so OnModeChange sees the latest technology even
			// when it is not GSM.
			this.m_radioTechnology = ie;
			// Any invalid or non-GSM technology invalidates all parameters.
			if (!ie.IsValid() || ie.Value != IdentityRepository.RadioTechnology.Gsm)
			{
				this.CreateAllInvalid(ie.UtcTime);
			}
		}

		#endregion


		#region Private Methods

		private void UpdateHoppingList(IIdentifiable item, IList<GsmArfcn> channelList, List<bool> mobileAllocationList)
		{
			// Builds the hopping list by filtering channelList with the parallel
			// mobileAllocationList flags; for example channels [10, 20, 30, 40] with flags [true,
			// false, true] give [10, 30, 40], because a channel past the end of the flag list is
			// kept.
			List<GsmArfcn> newList = new List<GsmArfcn>();

			// Without a valid latest MAIO, an empty list is passed on, which marks the hopping
			// list out of context.
			if (this.LatestMaio == null || !this.LatestMaio.IsValid())
			{
				ReplaceHoppingList(item, newList);
			}
			else
			{
				for (int i = 0; i < channelList.Count; i++)
				{
					// Index i of the allocation flags belongs to index i of the channel list.
					if (i < mobileAllocationList.Count)
					{
						if (mobileAllocationList[i])
						{
							newList.Add(channelList[i].Clone());
						}
					}
					else
					{
						newList.Add(channelList[i].Clone());
					}
				}

				ReplaceHoppingList(item, newList);
			}
		}

		private void HandlePacketChannelDescription(NORRIRA.Decoder.Messages.L3.IePacketChannelDescription chanDesc, IIdentifiable msg)
		{
			// Packet descriptions carry no sub channel, so it is marked out of context, while TSC
			// and the packet channel type are taken directly.
			this.CreateSubChannelNumberOutOfContext(msg.UtcTime);
			this.CreateTrainingSequenceCodeIfChanged(msg.UtcTime, chanDesc.TSC);
			this.CreateChannelTypeIfChanged(msg.UtcTime, GsmChannelTypeValue.PacketTchOrPducch); // MAIO, HSN, ARFCN-TSC, ARCFSC
			// Only one of the INDIR and DIR parts is processed, with INDIR checked first.
			if (chanDesc.OptionalINDIR != null)
			{
				if (chanDesc.OptionalINDIR.OptionalHOP != null)
				{
					this.CreateArfcnTchOutOfContext(msg.UtcTime);
					this.CreateMaioIfChanged(msg.UtcTime, chanDesc.OptionalINDIR.OptionalHOP.Maio_indir);

					// The INDIR HOP part carries a MAIO but no HSN, so the HSN is taken from the
					// cached dedicated channel state when one exists and has an HSN, otherwise it
					// is marked out of context.
					if (this.m_dedicatedChannelState != null &&
						this.m_dedicatedChannelState.Value.HoppingSequenceNumber != null)
					{
						// INDIR can not have HSN. This is a workaround.
						this.CreateHoppingSequenceNumberIfChanged(msg.UtcTime, (short)this.m_dedicatedChannelState.Value.HoppingSequenceNumber);
					}
					else
					{
						this.CreateHoppingSequenceNumberOutOfContext(msg.UtcTime);
					}
				}
				else if (chanDesc.OptionalINDIR.OptionalNOHOP != null)
				{
					// A non-hopping INDIR part gives a fixed ARFCN, so MAIO and HSN are marked out
					// of context.
					this.CreateArfcnTchIfChanged(msg.UtcTime, new GsmArfcn((short)chanDesc.OptionalINDIR.OptionalNOHOP.ARFCN));
					this.CreateMaioOutOfContext(msg.UtcTime);
					this.CreateHoppingSequenceNumberOutOfContext(msg.UtcTime);
				}
				else // error case
				{
					this.CreateArfcnTchOutOfContext(msg.UtcTime);
					this.CreateMaioOutOfContext(msg.UtcTime);
					this.CreateHoppingSequenceNumberOutOfContext(msg.UtcTime);
				}
			}
			else if (chanDesc.OptionalDIR != null)
			{
				// DIR supplies MAIO and HSN directly, and the hopping channel has no single
				// traffic ARFCN.
				this.CreateArfcnTchOutOfContext(msg.UtcTime);
				this.CreateMaioIfChanged(msg.UtcTime, chanDesc.OptionalDIR.Maio_dir);
				this.CreateHoppingSequenceNumberIfChanged(msg.UtcTime, (short)chanDesc.OptionalDIR.Hsn_dir);
			}
			else
			{
				// With neither part present, ARFCN, MAIO and HSN are all marked out of context.
				this.CreateArfcnTchOutOfContext(msg.UtcTime);
				this.CreateMaioOutOfContext(msg.UtcTime);
				this.CreateHoppingSequenceNumberOutOfContext(msg.UtcTime);
			}
		}

		#endregion


		#region Message Handlers

		private void OnHandoverCommandMessage(NORRIRA.Decoder.Messages.L3.HandoverCommand msg)
		{
			// A message that fails to decode is ignored, so no fallback snapshot is taken either.
			if (msg.TryDecodeMessage())
			{
				// The snapshot is taken before the new description is applied, so a later handover
				// or assignment failure can restore the previous channel.
				StoreFallback();
				// The channel description is handled before the hopping list is rebuilt, because
				// UpdateHoppingList checks LatestMaio.
				this.HandleChannelDescription(msg.FirstChannelDescriptionAfterTime, msg);

				if (this.m_dedicatedChannelState != null)
				{
					// With a starting time, the before-time frequency list and allocation are used
					// unless that list is empty, in which case the after-time ones are used;
					// without a starting time the after-time ones are used.
					if (msg.OptionalStartingTime != null)
					{
						if (this.m_dedicatedChannelState.Value.FrequencyListBeforetime.Count <= 0)
						{
							// This is a special handling of hopping lists when we are located "in the middle" of them.
							this.UpdateHoppingList(msg, this.m_dedicatedChannelState.Value.FrequencyListAftertime, this.m_dedicatedChannelState.Value.MobileAllocationAftertime);
						}
						else
						{
							this.UpdateHoppingList(msg, this.m_dedicatedChannelState.Value.FrequencyListBeforetime, this.m_dedicatedChannelState.Value.MobileAllocationBeforetime);
						}
					}
					else
					{
						this.UpdateHoppingList(msg, this.m_dedicatedChannelState.Value.FrequencyListAftertime, this.m_dedicatedChannelState.Value.MobileAllocationAftertime);
					}
				}
				// Channel mode is only updated when mode of channel set 1 is present; otherwise it
				// keeps its previous value.
				if (msg.OptionalModeOfChannelSet1 != null)
				{
					this.CreateChannelModeIfChanged(msg.UtcTime, (GsmChannelModeValue)msg.OptionalModeOfChannelSet1.Mode);
				}
			}
		}

		private void OnAssignmentCommand(NORRIRA.Decoder.Messages.L3.AssignmentCommand msg)
		{
			if (msg.TryDecodeMessage())
			{
				// Same sequence as the handover command: snapshot, channel description, hopping
				// list, then optional channel mode.
				StoreFallback();
				this.HandleChannelDescription(msg.DescFirstChannelAfterTime, msg);

				if (this.m_dedicatedChannelState != null)
				{
					// Starting time selects the before-time lists unless they are empty, as in the
					// handover command handler.
					if (msg.OptionalStartingTime != null)
					{
						if (this.m_dedicatedChannelState.Value.FrequencyListBeforetime.Count <= 0)
						{
							// This is a special handling of hopping lists when we are located "in the middle" of them.
							this.UpdateHoppingList(msg, m_dedicatedChannelState.Value.FrequencyListAftertime, m_dedicatedChannelState.Value.MobileAllocationAftertime);
						}
						else
						{
							this.UpdateHoppingList(msg, m_dedicatedChannelState.Value.FrequencyListBeforetime, m_dedicatedChannelState.Value.MobileAllocationBeforetime);
						}
					}
					else
					{
						this.UpdateHoppingList(msg, m_dedicatedChannelState.Value.FrequencyListAftertime, m_dedicatedChannelState.Value.MobileAllocationAftertime);
					}
				}

				if (msg.OptionalModeOfChannelSet1 != null)
				{
					this.CreateChannelModeIfChanged(msg.UtcTime, (GsmChannelModeValue)msg.OptionalModeOfChannelSet1.Mode);
				}
			}
		}

		private void OnInternalGsmDedicatedChannelState(InternalGsmDedicatedChannelState ie)
		{
			// Only caches the IE; nothing is emitted until a later message uses it.
			this.m_dedicatedChannelState = ie;
		}

		private void OnImmediateAssignmentExtendedMessage(NORRIRA.Decoder.Messages.L3.ImmediateAssignmentExtended msg)
		{
			if (msg.TryDecodeMessage())
			{
				// Number of channel descriptions recorded by the decoder, defaulting to 0 when
				// absent.
				uint numberOfChDesc = msg.Context.GetInformationElementUInt32((DecoderContextInformationUInt32)NORRIRA.Decoder.Messages.L3.ImmediateAssignmentExtended.NumberOfChDescCreationKey, 0u);

				// The message is ignored unless the decoder context flag under
				// IsAMRCodecCreationKey is set, defaulting to false.
				if (msg.Context.GetInformationElementBoolean((DecoderContextInformationBoolean)NORRIRA.Decoder.Messages.L3.ImmediateAssignment.IsAMRCodecCreationKey, false))
				{
					// A count of 1 uses ChanDesc1 and 2 uses ChanDesc2; any other count, including
					// 0, skips the description but still rebuilds the hopping list.
					if (numberOfChDesc == 1)
					{
						HandleChannelDescription(msg.ChanDesc1, msg);
					}
					else if (numberOfChDesc == 2)
					{
						HandleChannelDescription(msg.ChanDesc2, msg);
					}

					if (this.m_dedicatedChannelState != null)
					{
						this.UpdateHoppingList(msg, m_dedicatedChannelState.Value.FrequencyListAftertime, m_dedicatedChannelState.Value.MobileAllocationAftertime);
					}
				}
			}
		}

		private void OnImmediateAssignmentMessage(NORRIRA.Decoder.Messages.L3.ImmediateAssignment msg)
		{
			if (msg.TryDecodeMessage())
			{

				// The MAIO in the immediate assignment message should be used when the message is received in idle mode.
				// The reason for this is that Immediate Assignment messages does not contain information about all the
				// radio resources, such as the hopping sequence number. 
				// However the MAIO may differ between Immediate Assignment messages. 
				bool isAmrCodec = msg.Context.GetInformationElementBoolean((DecoderContextInformationBoolean)NORRIRA.Decoder.Messages.L3.ImmediateAssignment.IsAMRCodecCreationKey, false);

				// Same context flag gate as the extended message; when it is false the message
				// changes nothing.
				if (isAmrCodec)
				{
					//packet
					if (msg.OptionalPacketChanDesc != null)
					{
						// Both the packet and the plain channel description can be applied; when
						// both are present the plain one runs second and overrides the parameters
						// both set.
						this.HandlePacketChannelDescription(msg.OptionalPacketChanDesc, msg);
					}

					if (msg.OptionalChanDesc != null)
					{
						this.HandleChannelDescription(msg.OptionalChanDesc, msg);
					}

					// Immediate assignments always use the after-time lists, since no starting
					// time is considered here.
					if (this.m_dedicatedChannelState != null)
					{
						this.UpdateHoppingList(msg, this.m_dedicatedChannelState.Value.FrequencyListAftertime, this.m_dedicatedChannelState.Value.MobileAllocationAftertime);
					}
				}
			}
		}

		private void OnFrequencyRedefinitionMessage(NORRIRA.Decoder.Messages.L3.FrequencyRedefinition msg)
		{
			if (msg.TryDecodeMessage())
			{
				// No fallback snapshot is taken for a frequency redefinition, so a later failure
				// restores the snapshot from the last assignment or handover command.
				this.HandleChannelDescription(msg.ChannelDescription, msg);

				if (this.m_dedicatedChannelState != null)
				{
					this.UpdateHoppingList(msg, m_dedicatedChannelState.Value.FrequencyListAftertime, m_dedicatedChannelState.Value.MobileAllocationAftertime);
				}
			}
		}

		private void OnChannelModeModifyMessage(NORRIRA.Decoder.Messages.L3.ChannelModeModify msg)
		{
			if (msg.TryDecodeMessage())
			{
				// Channel mode is emitted before the channel description; the modify and
				// acknowledge messages apply identical updates.
				this.CreateChannelModeIfChanged(msg.UtcTime, (GsmChannelModeValue)msg.ChannelMode.Mode);
				this.HandleChannelDescription(msg.ChannelDescription, msg);
			}
		}

		private void OnChannelModeModifyAcknowledgeMessage(NORRIRA.Decoder.Messages.L3.ChannelModeModifyAcknowledge msg)
		{
			if (msg.TryDecodeMessage())
			{
				this.CreateChannelModeIfChanged(msg.UtcTime, (GsmChannelModeValue)msg.ChannelMode.Mode);
				this.HandleChannelDescription(msg.ChannelDescription, msg);
			}
		}

		private void OnGsmProtocolReport(GsmProtocolReport msg)
		{
			// Only a decoder status of TYPE1 carrying a traffic ARFCN updates anything; all other
			// report contents are ignored.
			if (msg.TryDecodeMessage() && msg.contents.OptionaldecoderStatus != null)
			{
				if (msg.contents.OptionaldecoderStatus.OptionalTYPE1 != null)
				{
					if (msg.contents.OptionaldecoderStatus.OptionalTYPE1.OptionaltchArfcn != null)
					{
						this.CreateArfcnTchIfChanged(msg.UtcTime, new GsmArfcn(msg.contents.OptionaldecoderStatus.OptionalTYPE1.OptionaltchArfcn.value));
					}
				}
			}
		}

		private void OnHandoverFailure(HandoverFailure msg)
		{
			// Failure messages are not decoded; only their time is used to restore the snapshot.
			RestoreFallback(msg.UtcTime);
		}

		private void OnHandoverFromUtranFailureMessage(HandoverFromUtranFailure msg)
		{
			RestoreFallback(msg.UtcTime);
		}

		private void OnAssignmentFailure(NORRIRA.Decoder.Messages.L3.AssignmentFailure msg)
		{
			RestoreFallback(msg.UtcTime);
		}

		private void RestoreFallback(UtcTime time)
		{
			// A null snapshot marks ARFCN out of context, a valid one is re-emitted, and a stored
			// but invalid ARFCN emits nothing, leaving the current value.
			if (this.m_fallbackArfcnTch == null)
			{
				this.CreateArfcnTchOutOfContext(time);
			}
			else if (this.m_fallbackArfcnTch.IsValid)
			{
				this.CreateArfcnTchIfChanged(time, this.m_fallbackArfcnTch);
			}

			// Each remaining parameter follows the same rule: a null snapshot becomes out of
			// context, otherwise the stored value is emitted if changed; if StoreFallback never
			// ran, every parameter is marked out of context.
			if (this.m_fallbackChannelMode == null)
			{
				this.CreateChannelModeOutOfContext(time);
			}
			else
			{
				this.CreateChannelModeIfChanged(time, this.m_fallbackChannelMode.Value);
			}

			if (this.m_fallbackChannelType == null)
			{
				this.CreateChannelTypeOutOfContext(time);
			}
			else
			{
				this.CreateChannelTypeIfChanged(time, this.m_fallbackChannelType.Value);
			}

			if (this.m_fallbackHoppingList == null)
			{
				this.CreateHoppingListOutOfContext(time);
			}
			else
			{
				// The hopping list is emitted through CreateHoppingList, not an IfChanged variant.
				this.CreateHoppingList(time, this.m_fallbackHoppingList);
			}

			if (this.m_fallbackHoppingSequenceNumber == null)
			{
				this.CreateHoppingSequenceNumberOutOfContext(time);
			}
			else
			{
				this.CreateHoppingSequenceNumberIfChanged(time, this.m_fallbackHoppingSequenceNumber.Value);
			}

			if (this.m_fallbackMaio == null)
			{
				this.CreateMaioOutOfContext(time);
			}
			else
			{
				this.CreateMaioIfChanged(time, this.m_fallbackMaio.Value);
			}

			if (this.m_fallbackSubChannel == null)
			{
				this.CreateSubChannelNumberOutOfContext(time);
			}
			else
			{
				this.CreateSubChannelNumberIfChanged(time, this.m_fallbackSubChannel.Value);
			}

			if (this.m_fallbackTrainingSequenceCode == null)
			{
				this.CreateTrainingSequenceCodeOutOfContext(time);
			}
			else
			{
				this.CreateTrainingSequenceCodeIfChanged(time, this.m_fallbackTrainingSequenceCode.Value);
			}
		}

		private void StoreFallback()
		{
			// All fields are reset first so a value that is invalid now does not survive from an
			// earlier snapshot.
			this.m_fallbackArfcnTch = null;
			this.m_fallbackChannelMode = null;
			this.m_fallbackChannelType = null;
			this.m_fallbackHoppingList = null;
			this.m_fallbackHoppingSequenceNumber = null;
			this.m_fallbackMaio = null;
			this.m_fallbackSubChannel = null;
			this.m_fallbackTrainingSequenceCode = null;

			// Only parameters whose latest value exists and is valid are captured; the rest stay
			// null.
			if (this.LatestArfcnTch != null && this.LatestArfcnTch.IsValid())
			{
				this.m_fallbackArfcnTch = this.LatestArfcnTch.Value;
			}

			if (this.LatestTrainingSequenceCode != null && this.LatestTrainingSequenceCode.IsValid())
			{
				this.m_fallbackTrainingSequenceCode = this.LatestTrainingSequenceCode.Value;
			}

			if (this.LatestChannelMode != null && this.LatestChannelMode.IsValid())
			{
				this.m_fallbackChannelMode = LatestChannelMode.ChannelModeValue;
			}

			if (this.LatestChannelType != null)
			{
				if (this.LatestChannelType.IsValid())
				{
					this.m_fallbackChannelType = LatestChannelType.ChannelTypeValue;
				}
			}

			if (this.LatestHoppingList != null && this.LatestHoppingList.IsValid(0, default(Unit)))
			{
				// The hopping list is stored as a clone of the latest value rather than the latest
				// value itself.
				this.m_fallbackHoppingList = this.LatestHoppingList.Value.Clone();
			}

			if (this.LatestHoppingSequenceNumber != null && this.LatestHoppingSequenceNumber.IsValid())
			{
				this.m_fallbackHoppingSequenceNumber = this.LatestHoppingSequenceNumber.Value;
			}

			if (this.LatestMaio != null && this.LatestMaio.IsValid())
			{
				this.m_fallbackMaio = this.LatestMaio.Value;
			}

			if (this.LatestSubChannelNumber != null && this.LatestSubChannelNumber.IsValid())
			{
				this.m_fallbackSubChannel = this.LatestSubChannelNumber.Value;
			}
		}

		#endregion
	}
}
