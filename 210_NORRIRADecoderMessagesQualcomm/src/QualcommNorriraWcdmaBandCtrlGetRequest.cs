using System;
using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
    /// <summary>
    /// Request keyed by the pair in ParentMessage under the subsystem request parent. It declares
    /// no fields of its own and is filed under Debug;Qualcomm;NORRIRA.
    /// </summary>
    [Message((global::NORRIRA.IdentityRepository.MessageIdentity)21770)]
    [global::System.Serializable]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [global::System.ComponentModel.DisplayName("NORRIRA WCDMA Band Capability Get Request")]
    [ParentMessage(new ushort[] { 0xFC, 0x0301 }, typeof(QualcommDiagnosticsSubsystemRequestMessage))]
    [global::NORRIRA.Decoder.Framework.MessageIdentification.MessagePath("Debug;Qualcomm;NORRIRA")]
    public class QualcommNorriraWcdmaBandCtrlGetRequest : QualcommDiagnosticsSubsystemRequestMessage
    {
        // Always true, so every frame of this kind is flagged internal regardless of content.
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
            // The type given here names the class to create, so it has to stay this class when the
            // file is copied for another message.
            return global::NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, data, typeof(QualcommNorriraWcdmaBandCtrlGetRequest));
        }
        
        /// <summary>
        /// This is the message-instantiation method. All instances of a message class are created
        /// through this method. This method MUST only be called when the result of the call will
        /// be put in an internal queue.
        /// </summary>
        protected static global::NORRIRA.DataModel.Message CreateMessage(global::NORRIRA.IdentityRepository.MessageIdentity identity, global::NORRIRA.DataModel.Frame data)
        {
            return new QualcommNorriraWcdmaBandCtrlGetRequest(identity, data);
        }
        
        /// <summary>
        /// Constructor to be used internally by subclasses that wish to alter the format of toString or toXml.
        /// </summary>
        protected QualcommNorriraWcdmaBandCtrlGetRequest(global::NORRIRA.IdentityRepository.MessageIdentity identity, global::NORRIRA.DataModel.Frame data) : 
                base(identity, data)
        {
        }

        /// <summary>
        /// This method is called to decode the message header only.
        /// </summary>
        protected internal override void DecodeMessage(global::NORRIRA.DataModel.DataFrame frame, global::NORRIRA.DataModel.Cursor cursor, global::NORRIRA.Decoder.Framework.DecoderContext context)
        {
            // Only the base header is read. Any bytes after it stay undecoded, and the cursor is
            // left where the base decode stopped.
            base.DecodeMessage(frame, cursor, context);
        }
    }
}
