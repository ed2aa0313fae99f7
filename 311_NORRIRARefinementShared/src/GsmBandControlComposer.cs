/*
 * Turns decoded GSM protocol reports and equipment-disconnect elements into band-control state for
 * derived GSM composers. Derived classes subscribe through SharedComposerTask, whose Choice sends
 * each incoming item to one of two private handlers. A protocol report gives a two-bit field from
 * its mobile status word. A zero field ends the current context through CreateOutOfContext, as
 * does a disconnect, while a non-zero field is cast to MobileBehaviorModified and passed to
 * CreateIfChanged. Both handlers stamp their calls with the item's UtcTime.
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
    /// GSM BAND Control typesafe Composer implementation 
    /// </summary>
    [ComposerDependency(InformationElementIdentity.Wcdma)]
    public abstract class GsmBandControlComposer
        : NORRIRA.InformationElement.GsmBandControlComposer
    {
        /// <summary>
        /// Read by derived classes to subscribe; each read calls ComposerTaskBuilder.Choice again
        /// rather than reusing a stored task.
        /// </summary>
        protected IComposerTask SharedComposerTask
        {
            get
            {
                return ComposerTaskBuilder.Choice
                (
                    // Subscribe to GSM messages
                    ComposerTaskBuilder.Receive<GsmProtocolReport>
                    (
                        msg => msg.IsMessage(MessageIdentity.GsmProtocolReport), OnGsmProtocolReportMessage
                    ),
                    ComposerTaskBuilder.Receive<EquipmentDisconnect>
                    (ie => ie.IsInformationElement(InformationElementIdentity.Wcdma), OnEquipmentDisconnect)
                );
            }
        }
        /// <summary>
        /// Handle messages internal GSM protocol report message
        /// </summary>
        /// <param name="msg">GsmProtocolReportMessage</param>
        private void OnGsmProtocolReportMessage(GsmProtocolReport msg)
        {
            // A report that fails to decode or has no decoder status is ignored, and the last
            // state stays as it was.
            if (!msg.TryDecodeMessage() || msg.contents == null || msg.contents.OptionaldecoderStatus == null)
                return;
            if (msg.contents.OptionaldecoderStatus.OptionalTYPE1 == null)
                return;
            // A missing TYPE1 block or mobile status is ignored in the same way.
            if (msg.contents.OptionaldecoderStatus.OptionalTYPE1.OptionalmsStatus == null)
                return;

            ulong tempMsStatus = msg.contents.OptionaldecoderStatus.OptionalTYPE1.OptionalmsStatus.value;
            // >> binds tighter than &, so this keeps bits 18 and 19 and gives 0..3: a status of
            // 0xC0000 gives 3, and one of 0x40000 gives 1.
            ulong value = tempMsStatus >> 18 & 3ul;

            if (value == 0uL)
                CreateOutOfContext(msg.UtcTime);
            else
                CreateIfChanged(msg.UtcTime, (MobileBehaviorModified)value);
        }
        /// <summary>
        /// Handle EquipmentDisconnect InformationElement
        /// </summary>
        /// <param name="ie">EquipmentDisconnect</param>
        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            CreateOutOfContext(ie.UtcTime);
        }
    }
}
