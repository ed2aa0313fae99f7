/*
 * Turns GSM and WCDMA protocol reports and internal device connect and disconnect messages into
 * equipment connect or disconnect results through the inherited Create call. OnActivate wires four
 * receivers into one choice, and each receiver sends its matching message to a handler. Every
 * handler first decodes the message and stops if decoding fails. It then calls Create with the
 * message's UTC time and a flag that is true for a disconnect and false for a connect. The class
 * keeps no state between messages.
 */
using Microsoft.Practices.Unity;
using NORRIRA.Refinement.Composer;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.Internal;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Refinement.Shared
{
    [ComposerDependency(MessageIdentity.GsmProtocolReport)]
    [ComposerDependency(MessageIdentity.InternalDeviceConnect)]
    [ComposerDependency(MessageIdentity.InternalDeviceDisconnect)]
    [ComposerDependency(MessageIdentity.WcdmaProtocolReport)]
    [ComposerProducerIdentity(ProducerIdentity.Refinement)]
    public sealed class EquipmentDisconnectComposer : NORRIRA.InformationElement.EquipmentDisconnectComposer
    {
        /// <summary>
        /// Each receiver's predicate accepts only inputs carrying its own message identity. The
        /// choice then routes a message to exactly the handler whose predicate matched, so the four
        /// handlers never see each other's message types.
        /// </summary>
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice
            (
                ComposerTaskBuilder.Receive<GsmProtocolReport>
                (
                    delegate(IIdentifiable msg)
                    {
                        return msg.IsMessage(MessageIdentity.GsmProtocolReport);
                    },
                    OnGsmProtocolReportMessage
                ),
                ComposerTaskBuilder.Receive<WcdmaProtocolReport>
                (
                    delegate(IIdentifiable msg)
                    {
                        return msg.IsMessage(MessageIdentity.WcdmaProtocolReport);
                    },
                    OnWcdmaProtocolReportMessage
                ),
                ComposerTaskBuilder.Receive<InternalDeviceConnect>
                (
                    delegate(IIdentifiable msg)
                    {
                        return msg.IsMessage(MessageIdentity.InternalDeviceConnect);
                    },
                    OnInternalDeviceConnectMessage
                ),
                ComposerTaskBuilder.Receive<InternalDeviceDisconnect>
                (
                    delegate(IIdentifiable msg)
                    {
                        return msg.IsMessage(MessageIdentity.InternalDeviceDisconnect);
                    },
                    OnInternalDeviceDisconnectMessage
                )
            );
        }
        /// <summary>
        /// The default instance is a fresh composer of this same sealed type, not of the base
        /// composer type.
        /// </summary>
        protected override NORRIRA.Domain.Refinement.IComposer OnCreateDefault()
        {
            return new EquipmentDisconnectComposer();
        }
        /// <summary>
        /// The disconnect part is checked before the connect part, so a report carrying both
        /// produces a single Create with true. A report with neither part, or one that fails to
        /// decode, produces nothing.
        /// </summary>
        private void OnGsmProtocolReportMessage(GsmProtocolReport msg)
        {
            if(msg.TryDecodeMessage())
            {
                if(msg.contents.OptionalDisconnect != null)
                {
                    Create(msg.UtcTime, true);
                }
                else if(msg.contents.OptionalConnect != null)
                {
                    Create(msg.UtcTime, false);
                }
            }
        }
        /// <summary>
        /// This has the same precedence as the GSM handler: the equipment disconnect part wins over
        /// the equipment connect part, and nothing is created when both are null.
        /// </summary>
        private void OnWcdmaProtocolReportMessage( WcdmaProtocolReport msg )
        {
            if(msg.TryDecodeMessage())
            {
                if(msg.OptionalequipmentDisconnect != null)
                {
                    Create(msg.UtcTime, true);
                }
                else if(msg.OptionalequipmentConnect != null)
                {
                    Create(msg.UtcTime, false);
                }
            }
        }
        /// <summary>
        /// An internal connect needs no inner field check: once decoded, it always creates with
        /// false.
        /// </summary>
        private void OnInternalDeviceConnectMessage( InternalDeviceConnect msg )
        {
            if(msg.TryDecodeMessage())
            {
                Create(msg.UtcTime, false);
            }
        }
        /// <summary>
        /// Once decoded, an internal disconnect always creates with true.
        /// </summary>
        private void OnInternalDeviceDisconnectMessage( InternalDeviceDisconnect msg )
        {
            if(msg.TryDecodeMessage())
            {
                Create(msg.UtcTime, true);
            }
        }
    }    
}
