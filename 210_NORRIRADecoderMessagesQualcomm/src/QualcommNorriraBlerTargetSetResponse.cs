using System;
using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
    /// <summary>
    /// Response keyed by the pair in ParentMessage under the subsystem response parent. After the
    /// subsystem header, its body is one result code and nothing more.
    /// </summary>
    [Message((global::NORRIRA.IdentityRepository.MessageIdentity)21811)]
    [global::System.Serializable]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [global::System.ComponentModel.DisplayName("NORRIRA BLER Target Set Response")]
    [ParentMessage(new ushort[] { 0xFC, 0x0308 }, typeof(QualcommDiagnosticsSubsystemResponseMessage))]
    [global::NORRIRA.Decoder.Framework.MessageIdentification.MessagePath("Debug;Qualcomm;NORRIRA")]
    public class QualcommNorriraBlerTargetSetResponse : QualcommDiagnosticsSubsystemResponseMessage
    {
        private IeNORRIRA_RESULT_CODE m_result;
        
        // Always true, whatever the result code holds.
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
            // Creation goes by the type given here, so it must name this class. Nothing in the
            // payload is checked before the instance exists.
            return global::NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, data, typeof(QualcommNorriraBlerTargetSetResponse));
        }
        
        /// <summary>
        /// This is the message-instantiation method. All instances of a message class are created
        /// through this method. This method MUST only be called when the result of the call will
        /// be put in an internal queue.
        /// </summary>
        protected static global::NORRIRA.DataModel.Message CreateMessage(global::NORRIRA.IdentityRepository.MessageIdentity identity, global::NORRIRA.DataModel.Frame data)
        {
            return new QualcommNorriraBlerTargetSetResponse(identity, data);
        }
        
        /// <summary>
        /// Constructor to be used internally by subclasses that wish to alter the format of toString or toXml.
        /// </summary>
        protected QualcommNorriraBlerTargetSetResponse(global::NORRIRA.IdentityRepository.MessageIdentity identity, global::NORRIRA.DataModel.Frame data) : 
                base(identity, data)
        {
        }
        
        // Null until DecodeMessage finishes. The lower-case name is part of the public surface.
        public IeNORRIRA_RESULT_CODE result
        {
            get
            {
                return this.m_result;
            }
            internal set
            {
                this.m_result = value;
            }
        }
        
        /// <summary>
        /// This method is called to decode the message header only.
        /// </summary>
        protected internal override void DecodeMessage(global::NORRIRA.DataModel.DataFrame frame, global::NORRIRA.DataModel.Cursor cursor, global::NORRIRA.Decoder.Framework.DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            // A new result object is built on every decode and stored only after its Decode
            // returns. If Decode fails, the previous value stays in place, which is null on a
            // fresh message.
            IeNORRIRA_RESULT_CODE result = new IeNORRIRA_RESULT_CODE();
            result.Decode(frame, cursor, context);
            this.result = result;
        }
    }
}
