using System;
using System.Linq;
using System.Text;
using System.ComponentModel;
using System.CodeDom.Compiler;

using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.Internal;
using NORRIRA.Decoder.Framework.MessageIdentification;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
    [Serializable]
    [MessageAttribute(MessageIdentity.QualcommParameterSetResponse)]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("Parameter Set")]
    [ParentMessage(0x24, typeof(QualcommDiagnosticsResponseMessage))]
    [MessagePath("Debug;Qualcomm;Generic")]
    public class QualcommParameterSetResponse : QualcommDiagnosticsResponseMessage
    {
        /// <summary>
        /// Type of message.
        /// </summary>
        public override bool Internal
        {
            get { return true; }
        }

        /// <summary>
        /// This method is used internally by the message factory and should not be called from other
        /// classes. 
        /// </summary>
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(QualcommParameterSetResponse));
        }

        /// <summary>
        /// This method is used internally by the message factory and should not be called from other
        /// classes. 
        /// </summary>
        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new QualcommParameterSetResponse(identity, data);
        }

        /// <summary>
        /// Constructor used by subclasses to create messages.
        /// </summary>
        protected QualcommParameterSetResponse(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }

        /// <summary>
        /// Method to decode a DataFrame into a NORRIRA Investigation message. The passed cursor will be 
        /// positioned at the start of this message and must be left at the end of this message.
        /// Method is intended only for internal use.
        /// </summary>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
        }        
    }
}
