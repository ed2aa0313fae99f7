/*
 * Tracks handover disabling by pairing the latest mode with the latest disable-handover value and
 * by reading GSM protocol reports. It emits changes or out-of-context marks through the inherited
 * CreateIfChanged and CreateOutOfContext. OnMode stores every mode in LatestMode.
 * UpdateChannelControl reads that mode together with LatestDisableHandover when a report carries a
 * cell-barred or forced multiband block. m_mobileBehaviorValid carries UpdateChannelControl's
 * verdict to HandleUpdateChannelControl, so the two must run in that order.
 */
using System;
using NORRIRA.Business;
using NORRIRA.Decoder.Messages.Internal;
using NORRIRA.Domain.Refinement;
using NORRIRA.InformationElement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.DataModel;
using NORRIRA.Notification;

namespace NORRIRA.Refinement.Shared
{
	#region Dependencies
	[ComposerDependency(InformationElementIdentity.EquipmentDisconnectGsm)]
	[ComposerDependency(InformationElementIdentity.Mode)]
	[ComposerDependency(MessageIdentity.GsmProtocolReport)]
	#endregion
    public abstract class DisableHandoverComposer : NORRIRA.InformationElement.DisableHandoverComposer
    {
		#region Variables
		/// <summary>
		/// Set only when the mode and disable-handover pair matches a known combination, and read
		/// right afterwards by HandleUpdateChannelControl.
		/// </summary>
		private bool m_mobileBehaviorValid;
		#endregion

		#region Composer Framework
        protected DisableHandoverComposer()
			: base()
        {
        }

		protected virtual IComposerTask BaseComposerTask
		{
			get
			{
				return ComposerTaskBuilder.Choice(
					ComposerTaskBuilder.Receive<Mode>(
						ie => ie.IsInformationElement(InformationElementIdentity.Mode),
						OnMode), 
					ComposerTaskBuilder.Receive<EquipmentDisconnect>(
						ie => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnectGsm),
						OnEquipmentDisconnect),
					ComposerTaskBuilder.Receive<GsmProtocolReport>(
						msg => msg.IsMessage(MessageIdentity.GsmProtocolReport),
						OnGsmProtocolReportMessage)
					);
			}
		}
		#endregion

		protected void HandleUpdateChannelControl(UtcTime time)
		{
			// Must run before the flag check, because this call clears and then sets
			// m_mobileBehaviorValid.
			var mobileBehavior = UpdateChannelControl();
			if (m_mobileBehaviorValid)
			{
				CreateIfChanged(time, (byte)mobileBehavior);
			}
		}

		protected MobileBehaviorModified UpdateChannelControl()
		{
			var mobileBehavior = MobileBehaviorModified.Initial;

			// Cleared first so that a verdict from an earlier call can never let an Initial result
			// through.
			m_mobileBehaviorValid = false;
			if (LatestMode != null && LatestMode.IsValid() &&
				LatestDisableHandover != null && LatestDisableHandover.IsValid())
			{
				// Mode4 or Mode2 with value 2 gives NotModified, and Mode3 with value 1 gives
				// Modified. Any other pair returns Initial and leaves the flag false.
				if ((LatestMode.Value == ModeValue.Mode4 || LatestMode.Value == ModeValue.Mode2) &&
					LatestDisableHandover.Value == 2)
				{
					mobileBehavior = MobileBehaviorModified.NotModified;
					m_mobileBehaviorValid = true;
				}
				else if (LatestMode.Value == ModeValue.Mode3 && LatestDisableHandover.Value == 1)
				{
					mobileBehavior = MobileBehaviorModified.Modified;
					m_mobileBehaviorValid = true;
				}
			}
			return mobileBehavior;
		}

		protected Mode LatestMode { get; private set; }

		private void OnMode(Mode ie)
		{
			// Stored even when no event follows, so later reports evaluate against the newest
			// mode.
			LatestMode = ie;

			if (LatestDisableHandover != null)
			{
				if (LatestDisableHandover.InContext && ie != null && ie.InContext)
				{
					// Unlike UpdateChannelControl, only Mode2 pairs with value 2 here.
					if (ie.Value == ModeValue.Mode2 && LatestDisableHandover.Value == 2)
					{
						CreateIfChanged(ie.UtcTime, (byte)MobileBehaviorModified.NotModified);
					}
					else if (ie.Value == ModeValue.Mode3 && LatestDisableHandover.Value == 1)
					{
						CreateIfChanged(ie.UtcTime, (byte)MobileBehaviorModified.Modified);
					}

					if (!NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(ie) ||
						NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndIsValid(ie) &&
						(ie.Value == ModeValue.Reset || ie.Value == ModeValue.Mode1))
					{
						CreateOutOfContext(ie.UtcTime);
					}
				}
			}
		}

		private void OnEquipmentDisconnect(EquipmentDisconnect ie)
		{
			CreateOutOfContext(ie.UtcTime);
		}

		private void OnGsmProtocolReportMessage(GsmProtocolReport msg)
		{
			if (msg.TryDecodeMessage() && msg.contents != null)
			{
				if (msg.contents.OptionalEnableHandover != null)
				{
					// A zero action reports the fixed value 2, and any other action ends the
					// context.
					if (msg.contents.OptionalEnableHandover.Action != 0)
					{
						CreateOutOfContext(msg.UtcTime);
					}
					else
					{
						CreateIfChanged(msg.UtcTime, (byte)2);
					}
				}
				else if (msg.contents.OptionalCellBarred != null)
				{
					// The block's content is not read; its presence only triggers a re-evaluation
					// from LatestMode and LatestDisableHandover.
					HandleUpdateChannelControl(msg.UtcTime);
				}
				else if (msg.contents.OptionalForcedMultibandReporting != null)
				{
					HandleUpdateChannelControl(msg.UtcTime);
				}
				else if (msg.contents.OptionaldecoderStatus != null &&
						 msg.contents.OptionaldecoderStatus.OptionalTYPE1 != null &&
						 msg.contents.OptionaldecoderStatus.OptionalTYPE1.OptionalmsStatus != null)
				{
					// Reads bits 8 and 9. For a value of 0x0300, shifting by 8 gives 3 and the
					// mask keeps 3, which is reported, while 0 ends the context.
					var msStatus = (byte)((msg.contents.OptionaldecoderStatus.OptionalTYPE1.OptionalmsStatus.value >> 8) & 0x3);
					if (msStatus != 0)
					{
						CreateIfChanged(msg.UtcTime, msStatus);
					}
					else
					{
						CreateOutOfContext(msg.UtcTime);
					}
				}
			}
		}
	}
}
