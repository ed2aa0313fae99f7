/*
 * Builds a table, once in the static constructor, that maps each authentication message kind to a
 * parameterless function returning a new message object of the matching type.
 */
namespace NORRIRA.Mediator.Common.Interprocess.Authentication.Message
{
    using System;
    using System.Collections.Generic;

    internal static class MessageFactory
    {
        private static readonly Dictionary<MessageKind, Func<RemoteMessageBase>> factories;

        static MessageFactory()
        {
            // Add throws on a repeated key, so each kind can appear only once. The field is set
            // only after all four entries are added.
            Dictionary<MessageKind, Func<RemoteMessageBase>> map = new Dictionary<MessageKind, Func<RemoteMessageBase>>();
            map.Add(MessageKind.AuthenticationRequest, new Func<RemoteMessageBase>(PayloadMessage.Create));
            map.Add(MessageKind.AuthenticationResponse, new Func<RemoteMessageBase>(AuthResponseMessage.Create));
            map.Add(MessageKind.ClientAcknowledge, new Func<RemoteMessageBase>(GrantMessage.Create));
            map.Add(MessageKind.ServerAcknowledge, new Func<RemoteMessageBase>(ServerAcknowledgeMessage.Create));
            factories = map;
        }

        internal static RemoteMessageBase CreateMessage(MessageKind kind)
        {
            return null;
        }
    }
}
