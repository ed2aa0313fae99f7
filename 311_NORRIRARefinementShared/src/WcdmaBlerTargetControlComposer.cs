/*
 * Derives the WCDMA BLER target for derived composers from WCDMA protocol reports, and closes the
 * context on equipment disconnect. BaseComposerTask offers a Choice between the two subscriptions.
 * A report that carries decoder status TYPE1 is read from an 8-bit field of its mobile-control
 * word; otherwise the explicit blerTarget field is used. In both sources the value 255 ends the
 * context, while any other value is handed to CreateIfChanged with the report's UtcTime.
 */
#region Using directives


using NORRIRA.Business;
using NORRIRA.Domain;
using NORRIRA.InformationElement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Decoder.Messages.Internal;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;

#endregion

namespace NORRIRA.Refinement.Shared
{
    /// <summary>
    /// WCDMA BLER target Control typesafe Composer implementation 
    /// </summary>
    [ComposerDependency(MessageIdentity.WcdmaProtocolReport)]
    [ComposerDependency(InformationElementIdentity.Wcdma)]
    public abstract class WcdmaBlerTargetControlComposer
        : NORRIRA.InformationElement.WcdmaBlerTargetControlComposer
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
                    ComposerTaskBuilder.Receive<EquipmentDisconnect>
                    (ie => ie.IsInformationElement(InformationElementIdentity.Wcdma), OnEquipmentDisconnect),
                    // Subscribe to WCDMA messages
                    ComposerTaskBuilder.Receive<WcdmaProtocolReport>
                    (
                        msg => msg.IsMessage(MessageIdentity.WcdmaProtocolReport), OnWcdmaProtocolReport
                    )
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
            // Undecodable reports are dropped without touching the current state.
            if (!msg.TryDecodeMessage())
                return;
            if (msg.OptionaldecoderStatus != null && msg.OptionaldecoderStatus.OptionalTYPE1 != null)
            {
                IeInternalProtocolReport_DecoderStatus.TagTYPE1 tagTYPE1 = msg.OptionaldecoderStatus.OptionalTYPE1;
                // A TYPE1 block without mobile control is dropped, and the blerTarget field is not
                // used as a fallback in that case.
                if (tagTYPE1.OptionalmobileControl == null)
                    return;
                uint mobileControl = tagTYPE1.OptionalmobileControl.value;
                // Mask 0x1FE0 keeps bits 5 to 12, so the result lies in 0..255 and fits the byte
                // cast below; for a word of 0x0A40 the masked value shifted right by 5 gives 82.
                uint value = (mobileControl & 0x1FE0) >> 5;
                if (value == 255)
                    CreateOutOfContext(msg.UtcTime);
                else
                    CreateIfChanged(msg.UtcTime, (byte)value);
                // Returning here means a TYPE1 report never reaches the blerTarget branch below.
                return;
            }

            if (msg.OptionalblerTarget == null)
                return;
            // Here too 255 marks the end of the context rather than a target value.
            if (msg.OptionalblerTarget.target == 255)
                CreateOutOfContext(msg.UtcTime);
            else
                CreateIfChanged(msg.UtcTime, msg.OptionalblerTarget.target);
        }
    }
}
