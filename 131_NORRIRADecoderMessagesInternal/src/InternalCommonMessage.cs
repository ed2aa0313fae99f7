/*
 * Identifies and builds messages one level below InternalMessage in the decoder's message
 * hierarchy, and subclasses such as AtCommandResponseReport register under it through their own
 * ParentMessage attributes. IdentifyMessage first asks the framework for a more specific child
 * type and falls back to a plain InternalCommonMessage when none matches.
 */
using System;
using System.CodeDom.Compiler; 
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;
 
 
namespace NORRIRA.Decoder.Messages.Internal
{
    /// <summary>
   /// This is the base class for all 'Internal'(common) Messages
   /// </summary>
    [Serializable]
    [ParentMessage(0x1, typeof(InternalMessage))]
    [Message(MessageIdentity.Undefined)]
    public class InternalCommonMessage: InternalMessage
    {
        #region Static Methods Used in Record Factory
        protected static NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame frame, MessageIdentificationContext context)
        {
            DataFrame data = frame as DataFrame;
            // Callers may pass no cursor, so a new one is built over the whole frame length for
            // identification to read from.
            if (cursor == null)
            {
                cursor = new Cursor<byte>(data.Length, false);
            }   
            
            Message message = DecodedMessage.InternalIdentifyMessage(manager, frame, cursor, typeof(InternalCommonMessage), context, 0);
            // This fallback means a frame with no matching child still yields a message of this
            // class instead of null.
            if (message == null)
            {
                message = DecodedMessage.InternalCreateMessage(manager, data, typeof(InternalCommonMessage));
            }
            return message;
        }
        protected static NORRIRA.DataModel.Message CreateMessage(MessageIdentity identity, Frame frame)
        {
            return new InternalCommonMessage(identity, frame);
        }
        #endregion Static Methods Used in Record Factory
        #region Constructors
        protected InternalCommonMessage(MessageIdentity identity, Frame frame)
            : base(identity, frame)
        {   
        }
        #endregion Constructors
    }
}
