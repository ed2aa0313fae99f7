using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
    /// <summary>
    /// Representation for the Service Programming Code Response parameter of LogRecord Version 
    /// Used to decode the Service Programming Code Response for protocol version 3 for the status of the successful data operation.
    /// </summary>
    [Serializable, DisplayName("Service Programming Code")]
    [ParentMessage(0x41, typeof(QualcommDiagnosticsResponseMessage))]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Message(MessageIdentity.Qualcomm_Generic_Diag_Service_Programming_Code_Response), MessagePath("Debug;Qualcomm;Generic")]
    public class QualcommServiceProgrammingCodeResponse : QualcommDiagnosticsResponseMessage
    {
        /// <summary>
        /// Represents whether the value is internal
        /// </summary>
        public override Boolean Internal
        {
            get
            {
                return true;
            }
        }

        protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return InternalCreateMessage(manager, data, typeof(QualcommServiceProgrammingCodeResponse));
        }
        /// <summary>
        /// CreateMessage method is used for creation of QualcommServiceProgrammingCodeResponse.
        /// QualcommServiceProgrammingCodeResponse is created only if its identity matches the static identity of QualcommServiceProgrammingCodeResponse.
        /// </summary>
        /// <param name="identity">Represent the MessageIdentity</param>
        /// <param name="data">Represent the Frame</param>
        /// <returns>Returns Message</returns>
        protected static new Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new QualcommServiceProgrammingCodeResponse(identity, data);
        }
        protected QualcommServiceProgrammingCodeResponse(MessageIdentity identity, Frame data) : base(identity, data) { }

        /// <summary>
        /// Used to Decode QualcommServiceProgrammingCodeResponse message
        /// </summary>
        /// <param name="frame">Represents the Frame</param>
        /// <param name="cursor">Represents the Cursor object</param>
        /// <param name="context">Represents the DecoderContext</param>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
        }
    }
}
