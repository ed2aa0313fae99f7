using System;
using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
    /// <summary>
    /// Response keyed by the pair in ParentMessage under the subsystem response parent. Its only
    /// field is the selection result, stored as a 32-bit value rather than as a result-code element
    /// like the NORRIRA responses.
    /// </summary>
    [Message((global::NORRIRA.IdentityRepository.MessageIdentity)58389)]
    [global::System.Serializable]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [global::System.ComponentModel.DisplayName("CM System Selection Preference Response")]
    [ParentMessage(new ushort[] { 0x0F, 0x28 }, typeof(QualcommDiagnosticsSubsystemResponseMessage))]
    [global::NORRIRA.Decoder.Framework.MessageIdentification.MessagePath("Debug;Qualcomm;Generic")]
    public class QualcommCmSystemSelectionPreferenceWithLteResponse : QualcommDiagnosticsSubsystemResponseMessage
    {
        // Holds the default value until DecodeMessage has run.
        private CmSystemSelectionResult m_result;
        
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
            // The type given here names the class to create, so it must stay this class.
            return global::NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, data, typeof(QualcommCmSystemSelectionPreferenceWithLteResponse));
        }
        
        /// <summary>
        /// This is the message-instantiation method. All instances of a message class are created
        /// through this method. This method MUST only be called when the result of the call will
        /// be put in an internal queue.
        /// </summary>
        protected static global::NORRIRA.DataModel.Message CreateMessage(global::NORRIRA.IdentityRepository.MessageIdentity identity, global::NORRIRA.DataModel.Frame data)
        {
            return new QualcommCmSystemSelectionPreferenceWithLteResponse(identity, data);
        }
        
        /// <summary>
        /// Constructor to be used internally by subclasses that wish to alter the format of toString or toXml.
        /// </summary>
        protected QualcommCmSystemSelectionPreferenceWithLteResponse(global::NORRIRA.IdentityRepository.MessageIdentity identity, global::NORRIRA.DataModel.Frame data) : 
                base(identity, data)
        {
        }

        // The setter is internal, so only decoding in this assembly fills it.
        public CmSystemSelectionResult Result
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
            // The base header comes first because this read uses the same cursor. The 32-bit
            // big-endian value is converted by cast, and no range check is made here.
            this.Result = ((CmSystemSelectionResult)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8)));
        }
    }
}
