/*
 * Maps WCDMA protocol reports to a sector-lock state for derived composers, and ends the context
 * on equipment disconnect. Unlike its sibling composers, the disconnect branch of BaseComposerTask
 * filters on the EquipmentDisconnect identity. Reports with decoder status TYPE1 are read from two
 * bits of the mobile-control word, and other reports fall back to the lockSector and unlockSector
 * fields. Locked states go to CreateIfChanged, while an unlocked or cleared state calls
 * CreateOutOfContext, each at the report's UtcTime.
 */
#region Using directives


using NORRIRA.Business;
using NORRIRA.Domain;
using NORRIRA.InformationElement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.Internal;
using NORRIRA.DataModel;

#endregion

namespace NORRIRA.Refinement.Shared
{
    /// <summary>
    /// WCDMA Sector Control typesafe Composer implementation 
    /// </summary>
    [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
    [ComposerDependency(MessageIdentity.WcdmaProtocolReport)]
    public abstract class WcdmaSectorControlComposer
        : NORRIRA.InformationElement.WcdmaSectorControlComposer
    {
        /// <summary>
        /// Define task used for subscription by derived classes
        /// </summary>
        /// <returns>Task for subscription</returns>
        protected IComposerTask BaseComposerTask
        {
            get
            {
                return ComposerTaskBuilder.Choice
                (
                    // Subscribe to EquipmentDisconnect Information Element
                    ComposerTaskBuilder.Receive<EquipmentDisconnect>
                    (ie => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect), OnEquipmentDisconnect),
                    ComposerTaskBuilder.Receive<WcdmaProtocolReport>
                    (ie => ie.IsMessage(MessageIdentity.WcdmaProtocolReport), OnWcdmaProtocolReport)
                );
            }
        }
        /// <summary>
        /// Handle EquipmentDisconnect InformationElement
        /// </summary>
        /// <param name="ie">EquipmentDisconnect</param>
        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            CreateOutOfContext(ie.UtcTime);
        }

        /// <summary>
        /// Process the WCDMA protocol report message
        /// </summary>
        /// <param name="msg">WCDMA protocol report message</param>
        void OnWcdmaProtocolReport(WcdmaProtocolReport msg)
        {
            // Reports that fail to decode are dropped without changing the state.
            if (!msg.TryDecodeMessage())
                return;
            if (msg.OptionaldecoderStatus == null || msg.OptionaldecoderStatus.OptionalTYPE1 == null)
            {
                // lockSector takes precedence over unlockSector; a report with neither field is
                // ignored.
                if (msg.OptionallockSector != null)
                    CreateIfChanged(msg.UtcTime, MobileBehaviorModified.Locked);
                else
                    if (msg.OptionalunlockSector == null)
                        return;
                    else
                        CreateOutOfContext(msg.UtcTime);
            }
            else
            {
                IeInternalProtocolReport_DecoderStatus.TagTYPE1 tagTYPE1 = msg.OptionaldecoderStatus.OptionalTYPE1;
                // A TYPE1 block without mobile control is ignored, and the lock fields are not
                // used as a fallback then.
                if (tagTYPE1.OptionalmobileControl == null)
                    return;
                int num = (int)tagTYPE1.OptionalmobileControl.value;
                // Mask 12 keeps bits 2 and 3, giving 0..3; for a word of 0x0B, 0x0B & 12 is 8, and
                // shifting right by 2 gives 2, which selects LockedInteractiveMessage.
                int value = (num & 12) >> 2;

                if (value == 0)
                {
                    CreateOutOfContext(msg.UtcTime);
                }
                else
                {
                    // The value 3 matches no case, so such a report leaves the state unchanged.
                    switch (value)
                    {
                        case 1:
                            {
                                CreateIfChanged(msg.UtcTime, MobileBehaviorModified.Locked);
                                break;
                            }
                        case 2:
                            {
                                CreateIfChanged(msg.UtcTime, MobileBehaviorModified.LockedInteractiveMessage);
                                break;
                            }
                    }
                }
            }
        }
    }
}
