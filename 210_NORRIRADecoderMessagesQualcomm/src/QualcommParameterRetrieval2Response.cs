using System.ComponentModel;
using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Framework.MessageIdentification;
using System;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
    /// <summary>
    /// Diagnostics response message, command code 0x43 - Parameter Retrieval type 2
    /// </summary>
    [Message(MessageIdentity.DiagnosticsParameterRetrieval2Response)]
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [ParentMessageAttribute((byte)0x43, typeof(QualcommDiagnosticsResponseMessage))]
    [MessagePath("Debug;Qualcomm;Generic")]
    [DisplayName("Parameter Retrieval Type 2")]    
    public class QualcommParameterRetrieval2Response : QualcommDiagnosticsResponseMessage
    {
        public override bool Internal
        {
            get { return true; }
        }

        protected static NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, MessageIdentificationContext context)
        {
            return NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, data, typeof(QualcommParameterRetrieval2Response));
        }

        protected static NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
        {
            return new QualcommParameterRetrieval2Response(identity, data);
        }

        protected QualcommParameterRetrieval2Response(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data) : 
                base(identity, data)
        {
        }

        /// <summary>
        /// Decodes a message from the specified frame and cursor.
        /// </summary>
        /// <param name="frame">Data frame from which to decode the message</param>
        /// <param name="cursor">Cursor indicating where in the data frame to decode</param>
        /// <param name="context">Context for decoding</param>
        protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
        }
    }
}
