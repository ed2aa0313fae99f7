/*
 * Derives an adjacent scan state from GSM protocol reports and ends it on equipment disconnect or
 * on modes that leave the context, using the inherited CreateIfChanged and CreateOutOfContext.
 * BaseComposerTask sends each input to one handler by message or element identity. A report can
 * carry the state in two forms, and the explicit scan block takes precedence over the decoder
 * status bits.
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
	[ComposerDependency(MessageIdentity.GsmProtocolReport)]
	[ComposerDependency(InformationElementIdentity.EquipmentDisconnectGsm)]
	[ComposerDependency(InformationElementIdentity.Mode)]
	#endregion
    public abstract class AdjacentScanComposer : NORRIRA.InformationElement.AdjacentScanComposer
	{
		protected AdjacentScanComposer()
			: base()
        {
        }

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
						OnEquipmentDisconnect));
			}
		}

		private void OnGsmProtocolReportMessage(GsmProtocolReport msg)
		{
			if (msg.TryDecodeMessage())
            {
	            if (msg.contents != null)
                {
					if (msg.contents.OptionalBaScan != null)
					{
						// Any positive state is reported as the fixed value 2, not as the raw
						// state.
						if (msg.contents.OptionalBaScan.State > 0)
						{
							CreateIfChanged(msg.UtcTime, (byte)2);
						}
						else
						{
							CreateOutOfContext(msg.UtcTime);
						}
					}
	                else if (msg.contents.OptionaldecoderStatus != null)
                    {
						// A decoder status that lacks TYPE1 or msStatus yields no event at all.
						if (msg.contents.OptionaldecoderStatus.OptionalTYPE1 != null && 
							msg.contents.OptionaldecoderStatus.OptionalTYPE1.OptionalmsStatus != null)
						{
							var msStatus = msg.contents.OptionaldecoderStatus.OptionalTYPE1.OptionalmsStatus.value;

							// Reads bits 14 and 15. For a value of 0x8000, shifting by 14 gives 2
							// and the mask keeps 2, which is reported as it is, and 0 ends the
							// context.
							var adjScanState = (msStatus >> 14) & 0x3;
							if (adjScanState > 0)
							{
								CreateIfChanged(msg.UtcTime, (byte)adjScanState);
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

        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            CreateOutOfContext(ie.UtcTime);
        }

        private void OnMode(Mode ie)
        {
			// Because && binds tighter than ||, this reads as: null or out of context, or else
			// valid and Reset or Mode1. A valid Mode2 therefore changes nothing.
			if (!NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(ie) ||
				NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndIsValid(ie) &&
				(ie.Value == ModeValue.Reset ||
				 ie.Value == ModeValue.Mode1))
			{
				CreateOutOfContext(ie.UtcTime);
			}
        }
    }
}
