/*
 * Turns GSM protocol reports, mode changes and equipment disconnects into an access class control
 * state. It either emits a new value through the inherited CreateIfChanged or marks the state as
 * out of context through CreateOutOfContext. BaseComposerTask routes each input to its handler by
 * message or element identity. The handlers keep no state of their own, so each result depends
 * only on the input just received.
 */
using NORRIRA.Business;
using NORRIRA.Decoder.Messages.Internal;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.InformationElement;
using NORRIRA.IdentityRepository;
using NORRIRA.Notification;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.Refinement.Shared
{
	#region Dependencies
	[ComposerDependency(InformationElementIdentity.EquipmentDisconnectGsm)]
	[ComposerDependency(InformationElementIdentity.Mode)]
	[ComposerDependency(MessageIdentity.GsmProtocolReport)]
	#endregion
	public abstract class AccessClassControlComposer : NORRIRA.InformationElement.AccessClassControlComposer
	{
	    #region Constructor
		protected AccessClassControlComposer()
		{
		}
		#endregion

		protected virtual IComposerTask BaseComposerTask
		{
			get
			{
				return ComposerTaskBuilder.Choice(
					ComposerTaskBuilder.Receive<GsmProtocolReport>(
						msg => msg.IsMessage(MessageIdentity.GsmProtocolReport),
						OnGsmProtocolReportMessage),
					ComposerTaskBuilder.Receive<Mode>(
						ie => ie.IsInformationElement(InformationElementIdentity.Mode),
						OnMode),
					ComposerTaskBuilder.Receive<EquipmentDisconnect>(
						ie => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnectGsm),
						OnEquipmentDisconnect)
					);
			}
		}

		private void OnGsmProtocolReportMessage(GsmProtocolReport msg)
		{
			if (msg.TryDecodeMessage())
			{
				if (msg.contents != null)
				{
	                if (msg.contents.OptionaldecoderStatus != null)
					{
						// A decoder status without TYPE1 or msStatus produces nothing, and the
						// access class control block is then never read because of the else-if.
						if (msg.contents.OptionaldecoderStatus.OptionalTYPE1 != null
							&& msg.contents.OptionaldecoderStatus.OptionalTYPE1.OptionalmsStatus != null)
						{
							var msStatus = msg.contents.OptionaldecoderStatus.OptionalTYPE1.OptionalmsStatus.value;

							// Takes the top two bits of the status. For a value of 0xC0000000,
							// shifting by 30 gives 3 and the mask keeps 3, so 1 to 3 are passed on
							// as the enum and 0 ends the context.
							var accessClass = (msStatus >> 30) & 0x3;
							if (accessClass == 0)
							{
								CreateOutOfContext(msg.UtcTime);
							}
							else
							{
								CreateIfChanged(msg.UtcTime, (MobileBehaviorModified) accessClass);
							}
						}
					}
					else if (msg.contents.OptionalaccessClassCtrl != null)
					{
						// Only a zero mode ends the context, and every other mode is reported as
						// Modified.
						if (msg.contents.OptionalaccessClassCtrl.mode == 0)
						{
							CreateOutOfContext(msg.UtcTime);
						}
						else
						{
							CreateIfChanged(msg.UtcTime, MobileBehaviorModified.Modified);
						}
					}
				}
			}
		}

		private void OnMode(Mode ie)
		{
			// An invalid mode is treated like Reset and Mode1, while other valid modes leave the
			// state as it is.
			if (!ie.IsValid() ||
				ie.Value == ModeValue.Reset ||
				ie.Value == ModeValue.Mode1)
			{
				CreateOutOfContext(ie.UtcTime);
			}
		}

        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
			if (ie.IsValid())
			{
				CreateOutOfContext(ie.UtcTime);
			}
        }
	}
}
