/*
 * Decodes one NAS state variables record selected by the parent message type into a timestamp and
 * two EMM state enums. The static hooks create an instance whose constructor only forwards to the
 * base. Until DecodeMessage runs, both enum properties hold their zero value and the timestamp is
 * null. Decoding calls the base first, then reads the timestamp, then reads each state as an
 * unsigned 32-bit big-endian value cast to its enum, all from the same cursor.
 */
using System;
using System.Text;
using System.ComponentModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.Internal;
using System.CodeDom.Compiler;
using NORRIRA.IdentityRepository;
using NORRIRA.Core;

namespace NORRIRA.Decoder.Messages.Quavilor
{
    /// <summary>
    /// This class is a NAS State Variables Info Message
    /// </summary>
    [DisplayName(@"LTE NAS State Variables Info Message"),
       MessageAttribute(MessageIdentity.QuavilorLnasStateVariablesInfo),
       ParentMessageAttribute(new byte[] { 2, 89 }, typeof(QuavilorMessage)),
       GeneratedCode("EMPSL", "2.0 (C#.NET)"),
       Serializable]
    public class QuavilorLnasStateVariablesInfoMessage : QuavilorMessage
    {
        private IeTimestamp timestamp;
        private EmmFunctionalState emmfunctionalstate;
        private EmmState emmstate;

        /// <summary>This function identifies a message.</summary>
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            // Only the manager and the frame are passed on, and the cursor and context play no
            // part in identification.
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(QuavilorLnasStateVariablesInfoMessage));
        }

        /// <summary>This function create a message.</summary>
        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new QuavilorLnasStateVariablesInfoMessage(identity, data);
        }
        protected QuavilorLnasStateVariablesInfoMessage(MessageIdentity identity, Frame data)
       : base(identity, data)
        {
        }

        public IeTimestamp Timestamp 
        {
            get { return timestamp; }
            internal set 
            {
                timestamp = value;
            }
        }

        public EmmFunctionalState EmmFunctionalState 
        {
            get { return emmfunctionalstate; }
            internal set 
            {
                emmfunctionalstate = value;
            }
        }

        public EmmState EmmState 
        {
            get { return emmstate; }
            internal set 
            {
                emmstate = value;
            }
        }


        /// <summary>
        /// DecodeMessage
        /// </summary>
        /// <param name="frame">The frame that contains the data being read.</param>
        /// <param name="cursor">A cursor pointing to just after the packet header for this message.</param>
        /// <param name="context">The context of this message.</param>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);

            IeTimestamp localTimestamp = new IeTimestamp();
            localTimestamp.Decode(frame, cursor, context);
            // The property is assigned after Decode completes, so an exception during timestamp
            // decoding leaves it null on a fresh instance.
            Timestamp = localTimestamp;
            // The enum cast does not check the value, so a number with no named member of
            // EmmFunctionalState is still stored and no exception is raised here. Both states use
            // the same read call with the same last argument of 8, and the two lines must stay in
            // this order because they share the cursor.
            EmmFunctionalState =  (EmmFunctionalState)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8);
            EmmState =  (EmmState)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8);
        }
    }
}
