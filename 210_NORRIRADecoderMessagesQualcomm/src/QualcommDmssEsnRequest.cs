using System;
using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
    /// <summary>
    /// Request keyed by command byte 0x01 under the diagnostics request parent. Unlike the other
    /// messages here, it neither overrides Internal nor sets a MessagePath, so both come from the
    /// base class.
    /// </summary>
    [Message((global::NORRIRA.IdentityRepository.MessageIdentity)27974)]
    [global::System.Serializable]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [global::System.ComponentModel.DisplayName("ESN Request")]
    [ParentMessage((byte)0x01, typeof(QualcommDiagnosticsRequestMessage))]
    public class QualcommDmssEsnRequest : QualcommDiagnosticsRequestMessage
    {
        /// <summary>
        /// This is the main message method. Any processing intended for the message class has to
        /// go through this procedure. Messages are never created using the constructor, which
        /// each message class has (for technical reasons).
        /// </summary>
        protected static global::NORRIRA.DataModel.Message IdentifyMessage(global::NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, global::NORRIRA.DataModel.Cursor cursor, global::NORRIRA.DataModel.Frame data, global::NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
        {
            // The type given here names the class to create and must stay this class.
            return global::NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, data, typeof(QualcommDmssEsnRequest));
        }
        
        /// <summary>
        /// This is the message-instantiation method. All instances of a message class are created
        /// through this method. This method MUST only be called when the result of the call will
        /// be put in an internal queue.
        /// </summary>
        protected static global::NORRIRA.DataModel.Message CreateMessage(global::NORRIRA.IdentityRepository.MessageIdentity identity, global::NORRIRA.DataModel.Frame data)
        {
            return new QualcommDmssEsnRequest(identity, data);
        }
        
        /// <summary>
        /// Constructor to be used internally by subclasses that wish to alter the format of toString or toXml.
        /// </summary>
        protected QualcommDmssEsnRequest(global::NORRIRA.IdentityRepository.MessageIdentity identity, global::NORRIRA.DataModel.Frame data) : 
                base(identity, data)
        {
        }

        /// <summary>
        /// This method is called to decode the message header only.
        /// </summary>
        protected internal override void DecodeMessage(global::NORRIRA.DataModel.DataFrame frame, global::NORRIRA.DataModel.Cursor cursor, global::NORRIRA.Decoder.Framework.DecoderContext context)
        {
            // The request has no body fields. Only the base header is decoded, and the cursor is
            // left after it.
            base.DecodeMessage(frame, cursor, context);
        }
    }
}
