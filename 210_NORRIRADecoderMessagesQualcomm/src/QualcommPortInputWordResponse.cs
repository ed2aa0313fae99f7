using System;
using System.Linq;
using System.Text;
using System.Security.Permissions;
using System.ComponentModel;
using System.Xml.Serialization;
using System.CodeDom.Compiler;
using System.Runtime.CompilerServices;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;
using MsgIdentity = NORRIRA.IdentityRepository.MessageIdentity;
namespace NORRIRA.Decoder.Messages.Qualcomm
{
    [Serializable]
    [Message(MessageIdentity.QualcommPortInputWordResponse)]
    [DisplayName("Port Input Word")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [ParentMessage((byte)(0x0B), typeof(QualcommDiagnosticsResponseMessage))]
    [MessagePath(@"Debug;Qualcomm;Generic")]
    public class QualcommPortInputWordResponse : QualcommDiagnosticsResponseMessage
    {
        public override bool Internal
        {
          get
            {
              return true;
            }
        }
        /// <summary>
        /// Populates the derived message type with the information from the specified data.
        /// </summary>
        /// <param name="manager">Hierarchy manager for this message.</param>
        /// <param name="cursor">Cursor into the stream of data.</param>
        /// <param name="data">Data stream for decoding message.</param>
        /// <param name="context">Decoding context for this message.</param>
        /// <returns>Describes derived message type that was identified and parsed.</returns>
        protected static DataModel.Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return InternalCreateMessage(manager, data, typeof(QualcommPortInputWordResponse));
        }
        /// <summary>
        /// Populates the derived message type with the information from the specified data.
        /// </summary>
        /// <param name="identity">An identifier for the decoded and parsed message.</param>
        /// <param name="data">Data stream for decoding message.</param>
        /// <returns></returns>
        protected static DataModel.Message CreateMessage(MsgIdentity identity, Frame data)
        {
          return new QualcommPortInputWordResponse(identity, data);
        }
        /// <summary>
        /// Initializes a new instance of the <c>QualcommPortInputWordResponse</c> class.
        /// </summary>
        /// <param name="identity">An identifier for the decoded and parsed message.</param>
        /// <param name="data">Data stream for decoding message.</param>
        protected QualcommPortInputWordResponse(MsgIdentity identity, Frame data) : 
            base(identity, data)
        {
        }
        /// <summary>
        /// Parses the complete message into its component fields.
        /// </summary>
        /// <param name="frame">The complete data for the message.</param>
        /// <param name="cursor">The current location within the data.</param>
        /// <param name="context">A collection of information created during decoding.</param>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
          base.DecodeMessage(frame, cursor, context);
        }
    }
}
