/*
 * Tracks whether a WCDMA cell is barred, driven by WCDMA protocol reports and equipment-disconnect
 * elements offered through BaseComposerTask. When a report carries decoder status TYPE1, a single
 * bit of its mobile-control word decides the result. A clear bit ends the context, and a set bit
 * is cast to MobileBehaviorModified for CreateIfChanged. Without TYPE1, the explicit barredOn and
 * barredOff fields are checked instead, and a disconnect always ends the context.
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
    /// WCDMA Cell Barred Control typesafe Composer implementation 
    /// </summary>
    [ComposerDependency(InformationElementIdentity.Wcdma)]
    [ComposerDependency(MessageIdentity.WcdmaProtocolReport)]
    public abstract class WcdmaCellBarredControlComposer
        : NORRIRA.InformationElement.WcdmaCellBarredControlComposer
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
            // Undecodable reports are dropped, and the current state stays as it was.
            if (!msg.TryDecodeMessage())
                return;
            if (msg.OptionaldecoderStatus != null && msg.OptionaldecoderStatus.OptionalTYPE1 != null)
            {
                IeInternalProtocolReport_DecoderStatus.TagTYPE1 tagTYPE1 = msg.OptionaldecoderStatus.OptionalTYPE1;
                // A TYPE1 block without mobile control is ignored; barredOn and barredOff are not
                // checked in that case.
                if (tagTYPE1.OptionalmobileControl == null)
                    return;
                uint mobileControl = tagTYPE1.OptionalmobileControl.value;
                // Mask 16 isolates bit 4, so the value is 0 or 1; a word of 0x13 gives 1, and one
                // of 0x0F gives 0.
                uint value = (mobileControl & 16u) >> 4;
                if (value == 0u)
                    CreateOutOfContext(msg.UtcTime);
                else
                    CreateIfChanged(msg.UtcTime, (MobileBehaviorModified)value);
                // Returning here keeps the explicit barred fields from overriding the TYPE1
                // result.
                return;
            }

            // barredOn wins when both fields are present; when neither is present, nothing is
            // created.
            if (msg.OptionalbarredOn != null)
                CreateIfChanged(msg.UtcTime, MobileBehaviorModified.Locked);
            else if (msg.OptionalbarredOff != null)
                CreateOutOfContext(msg.UtcTime);
        }
    }
}
