using System;
using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
    [Message((global::NORRIRA.IdentityRepository.MessageIdentity)23869)]
    [global::System.Serializable]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [global::System.ComponentModel.DisplayName("UMTS NAS CS Connection Management Call Release Information")]
    [ParentMessage(0x713D, typeof(QualcommUmtsLogrecordMessage))]
    public partial class QualcommUmtsNasCsConnectionManagementCallReleaseInformation : QualcommUmtsLogrecordMessage
    {
        // Written: the constructor that CreateMessage calls; it stood nowhere.
        protected QualcommUmtsNasCsConnectionManagementCallReleaseInformation(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data) : base(identity, data)
        {
        }

        /// <summary>
        /// Call id byte from the log record body. It stays zero until DecodeMessage has run.
        /// </summary>
        private byte m_circuitCallId;
        
        /// <summary>
        /// This is the main message method. Any processing intended for the message class has to
        /// go through this procedure. Messages are never created using the constructor, which
        /// each message class has (for technical reasons).
        /// </summary>
        protected static global::NORRIRA.DataModel.Message IdentifyMessage(global::NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, global::NORRIRA.DataModel.Cursor cursor, global::NORRIRA.DataModel.Frame data, global::NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
        {
            // No field is checked here. The class is picked by the log code in ParentMessage and
            // is then created by type through the framework.
            return global::NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, data, typeof(QualcommUmtsNasCsConnectionManagementCallReleaseInformation));
        }
        
        /// <summary>
        /// This is the message-instantiation method. All instances of a message class are created
        /// through this method. This method MUST only be called when the result of the call will
        /// be put in an internalQueue.
        /// </summary>
        protected static global::NORRIRA.DataModel.Message CreateMessage(global::NORRIRA.IdentityRepository.MessageIdentity identity, global::NORRIRA.DataModel.Frame data)
        {
            return new QualcommUmtsNasCsConnectionManagementCallReleaseInformation(identity, data);
        }
        
        /// <summary>
        /// The setter is internal, so only decoding inside this assembly fills the value. Consumers
        /// can only read it.
        /// </summary>
        public byte CircuitCallId
        {
            get
            {
                return this.m_circuitCallId;
            }
            internal set
            {
                this.m_circuitCallId = value;
            }
        }
        
        /// <summary>
        /// This method is called to decode the message header only.
        /// </summary>
        protected internal override void DecodeMessage(global::NORRIRA.DataModel.DataFrame frame, global::NORRIRA.DataModel.Cursor cursor, global::NORRIRA.Decoder.Framework.DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            // The base header has to be decoded first because both reads share the cursor. The
            // call id is the first byte after it, and as a single byte its big-endian order makes
            // no difference.
            this.CircuitCallId = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
        }
    }
}
