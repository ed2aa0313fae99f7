using NORRIRA.Decoder.Framework;
using System;
using System.ComponentModel;
using System.Linq;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Framework.MessageIdentification;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
    /// <summary>
    /// Generated class representing the HSDPA UL HS-DPCCH Information ver 2
    /// </summary>
    [MessageAttribute(17163), Serializable, System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)"), ParentMessageAttribute(16907, typeof(QualcommWcdmaLogrecordMessage)), DisplayName("HSDPA UL HS-DPCCH Information ver 2")]
    public class QualcommHsdpaUlHsDpcchDebugLogPacket : QualcommWcdmaLogrecordMessage
    {

        /// <summary>
        /// Identify the message based on the identification criteria specified.
        /// </summary>
        /// <param name="manager">HierarchyManager for building the message hierarchy</param>
        /// <param name="cursor">The cursor used to process the buffer </param>
        /// <param name="data">The Frame to be Processed</param>
        /// <param name="context">Context information to be used for identification</param>
        protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(QualcommHsdpaUlHsDpcchDebugLogPacket));
        }

        /// <summary>
        /// Creates an instance of this instance
        /// </summary>
        /// <param name="identity">Identity of the Message</param>
        /// <param name="data">The Frame instance containing the data</param>
        /// <returns>An instance of QualcommHsdpaUlHsDpcchDebugLogPacket</returns>
        protected static new Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new QualcommHsdpaUlHsDpcchDebugLogPacket(identity, data);

        }

        /// <summary>
        /// Initializes a new instance of QualcommHsdpaUlHsDpcchDebugLogPacket
        /// </summary>
        /// <param name="identity">Identity of the Message</param>
        /// <param name="data">The Frame object contains the data</param>
        protected QualcommHsdpaUlHsDpcchDebugLogPacket(MessageIdentity identity, Frame data) : base(identity, data)
        {

        }

        private IeQ_Hsdpa_UL_HS_DPCCH_ReportContents reportContents;

        /// <summary>
        /// Message Attribute : contents
        /// </summary>
        public IeQ_Hsdpa_UL_HS_DPCCH_ReportContents contents
        {
            get { return this.reportContents; }
            internal set { this.reportContents = value; }
        }


        /// <summary>
        /// Decodes the IE from the given frame
        /// </summary>
        /// <param name="frame">The Frame containing the bits</param>
        /// <param name="cursor">The Cursor</param>
        /// <param name="context">The Context</param>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            IeQ_Hsdpa_UL_HS_DPCCH_ReportContents contents = new IeQ_Hsdpa_UL_HS_DPCCH_ReportContents();
            contents.Decode(frame, cursor, context, 16907);
            this.contents = contents;
        }
    }
}
