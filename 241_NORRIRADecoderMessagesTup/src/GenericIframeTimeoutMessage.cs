/*
 * Defines the timeout branch of the GenericIframe message hierarchy, registered under the parent
 * key bytes 0xFF 0xFF, with RspTimeout registered beneath it. Its own IdentifyMessage yields no
 * message, while CreateMessage builds an instance and DecodeMessage runs the base decode before
 * resetting the cursor's bit position.
 */
using System;
using System.Text;
using NORRIRA.Decoder.Framework.MessageIdentification;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Messages.Tup
{
    [System.Serializable]
    [global::NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute(global::NORRIRA.IdentityRepository.MessageIdentity.GENERIC_IFRAME_TIMEOUT_MESSAGE)]
    [global::NORRIRA.Decoder.Framework.MessageIdentification.ParentMessageAttribute(new byte[] {0xFF, 0xFF}, typeof(global::NORRIRA.Decoder.Messages.Tup.GenericIframe))]
    public class GenericIframeTimeoutMessage : GenericIframe
    {
        protected static global::NORRIRA.DataModel.Message IdentifyMessage(global::NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, global::NORRIRA.DataModel.Cursor cursor, global::NORRIRA.DataModel.Frame frame, global::NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
        {
            #line 26 
            // Returns null rather than creating an instance; RspTimeout, registered beneath this
            // type, creates its own through InternalCreateMessage.
            return null;
        }

        protected static global::NORRIRA.DataModel.Message CreateMessage(global::NORRIRA.IdentityRepository.MessageIdentity identity, global::NORRIRA.DataModel.Frame frame)
        {
            #line 27 
            return new GenericIframeTimeoutMessage(identity, frame);
        }

        #line 29 
        protected internal override void DecodeMessage(global::NORRIRA.DataModel.DataFrame frame, global::NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            #line 30 
            base.DecodeMessage(frame, cursor, context);
            // Runs after the base decode, so subclasses such as RspTimeout get back a cursor whose
            // BitPosition is 0 when their base.DecodeMessage call returns.
            cursor.BitPosition = 0;
        }
        protected GenericIframeTimeoutMessage(global::NORRIRA.IdentityRepository.MessageIdentity identity, 
           global::NORRIRA.DataModel.Frame frame) : 
            base(identity, frame)
        {
            #line 36 
        }
    }
}
