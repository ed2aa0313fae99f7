using System;
using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
    /// <summary>
    /// Response keyed by the single command byte in ParentMessage under the generic diagnostics
    /// response parent. It declares no payload fields and is filed under Debug;Qualcomm;Generic.
    /// </summary>
    [Message((global::NORRIRA.IdentityRepository.MessageIdentity)26722)]
    [global::System.Serializable]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [global::System.ComponentModel.DisplayName("Extensible Parameter Retrieval")]
    [ParentMessage((byte)0x62, typeof(QualcommDiagnosticsResponseMessage))]
    [global::NORRIRA.Decoder.Framework.MessageIdentification.MessagePath("Debug;Qualcomm;Generic")]
    public class QualcommExtensibleParameterRetrievalResponse : QualcommDiagnosticsResponseMessage
    {
        /// <summary>
        /// Always true, independent of what the frame carries.
        /// </summary>
        public override bool Internal
        {
            get { return true; }
        }

        /// <summary>
        /// This is the main message method. Any processing intended for the message class has to
        /// go through this procedure. Messages are never created using the constructor, which
        /// each message class has (for technical reasons).
        /// </summary>
        protected static global::NORRIRA.DataModel.Message IdentifyMessage(global::NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, global::NORRIRA.DataModel.Cursor cursor, global::NORRIRA.DataModel.Frame data, global::NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
        {
            // The type given here names the class to create. A copy of this file for another
            // message has to change it as well.
            return global::NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, data, typeof(QualcommExtensibleParameterRetrievalResponse));
        }
        
        /// <summary>
        /// This is the message-instantiation method. All instances of a message class are created
        /// through this method. This method MUST only be called when the result of the call will
        /// be put in an internal queue.
        /// </summary>
        protected static global::NORRIRA.DataModel.Message CreateMessage(global::NORRIRA.IdentityRepository.MessageIdentity identity, global::NORRIRA.DataModel.Frame data)
        {
            return new QualcommExtensibleParameterRetrievalResponse(identity, data);
        }
        
        /// <summary>
        /// Constructor to be used internally by subclasses that wish to alter the format of toString or toXml.
        /// </summary>
        protected QualcommExtensibleParameterRetrievalResponse(global::NORRIRA.IdentityRepository.MessageIdentity identity, global::NORRIRA.DataModel.Frame data) : 
                base(identity, data)
        {
        }
        
        /// <summary>
        /// This method is called to decode the message header only.
        /// </summary>
        protected internal override void DecodeMessage(global::NORRIRA.DataModel.DataFrame frame, global::NORRIRA.DataModel.Cursor cursor, global::NORRIRA.Decoder.Framework.DecoderContext context)
        {
            // Nothing past the base response header is decoded, so any parameter data that follows
            // is not exposed by this class.
            base.DecodeMessage(frame, cursor, context);
        }
    }
}
