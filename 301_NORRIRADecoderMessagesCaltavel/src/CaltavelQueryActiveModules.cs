using System;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Caltavel
{
    /// <summary>
    /// The Query Active Modules request, which 229 sends to the receiver and 212 formats; the class stood nowhere.
    /// Written from its response and from the request/response pairs of the other messages: it carries no fields, and
    /// (a guess) its message type is the response's less one, as each request's is in message set 55.
    /// </summary>
    [MessagePath("Debug;Mode Reports;Caltavel")]
    [Message(MessageIdentity.CaltavelQueryActiveModules)]
    [ParentMessage(new ushort[] { 1, 0 }, typeof(CaltavelMessage))]
    [System.ComponentModel.DisplayName("Query Active Modules")]
    [Serializable]
    public class CaltavelQueryActiveModules : CaltavelMessage
    {
        public override bool Internal
        {
            get
            {
                return true;
            }
        }

        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(CaltavelQueryActiveModules));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new CaltavelQueryActiveModules(identity, data);
        }

        protected CaltavelQueryActiveModules(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
        }
    }
}
