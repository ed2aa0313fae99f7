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
    /// Representation for the Response parameter of LogRecord Version 3 used to decode the Non-Volatile Item Write.
    /// </summary>
    [Serializable, DisplayName("Non-Volatile Item Write")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Message(MessageIdentity.Qualcomm_Generic_Diag_Non_Volatile_Item_Write_Response), MessagePath("Debug;Qualcomm;Generic")]
    [ParentMessage(0x27, typeof(QualcommDiagnosticsResponseMessage))]
    public class QualcommNonvolatileItemWriteResponse : QualcommDiagnosticsResponseMessage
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
            return InternalCreateMessage(manager, data, typeof(QualcommNonvolatileItemWriteResponse));
        }

        /// <summary>
        /// CreateMessage method is used for creation of QualcommNonvolatileItemWriteResponse.
        /// QualcommNonvolatileItemWriteResponse is created only if its identity matches the static identity of QualcommNonvolatileItemWriteResponse.
        /// </summary>
        /// <param name="identity">Represent the MessageIdentity</param>
        /// <param name="data">Represent the Frame</param>
        /// <returns>Returns Message</returns>
        protected static new Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new QualcommNonvolatileItemWriteResponse(identity, data);
        }
        protected QualcommNonvolatileItemWriteResponse(MessageIdentity identity, Frame data) : base(identity, data) { }

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
        }
    }
}
