using System;
using System.ComponentModel;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
    /// <summary>
    /// Class representation for Qualcomm HTTP Data Transfer Report.
    /// </summary>
    [Serializable, DisplayName("HTTP Data Transfer Report")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [ParentMessage(0x4F, typeof(QualcommDiagnosticsResponseMessage))]
    [Message(MessageIdentity.Qualcomm_Cdma_Http_Data_Transfer_Report), MessagePath("Mode Reports;MTU CDMA")]
    public class QualcommHttpDataTransferReport : QualcommDiagnosticsResponseMessage
    {
        private uint mHTTPTransferRate;
        private uint mHTTPModemTransferRate;

        /// <summary>
        /// IdentifyMessage method used for identification of log record by using InternalCreateMessage method.
        /// </summary>
        /// <param name="manager">Represent the HierarchyManager</param>
        /// <param name="cursor">Represent the Cursor</param>
        /// <param name="data">Represent the Frame</param>
        /// <param name="context">Represent the MessageIdentificationContext</param>
        /// <returns>Returns log record</returns>
        protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return InternalCreateMessage(manager, data, typeof(QualcommHttpDataTransferReport));
        }

        /// <summary>
        /// CreateMessage method is used for creation of Message.
        /// Message is created only if its identity matches the static identity of LogrecordMessage.
        /// </summary>
        /// <param name="identity">Represent the MessageIdentity</param>
        /// <param name="data">Represent the Frame</param>
        /// <returns>Returns Messages</returns>
        protected static new Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new QualcommHttpDataTransferReport(identity, data);
        }

        protected QualcommHttpDataTransferReport(MessageIdentity identity, Frame data) : base(identity, data) { }
        /// <summary>
        /// HTTP Data Transfer Rate observed by the TCP Connection
        /// </summary>
        public uint HTTPTransferRate
        {
            get { return mHTTPTransferRate; }
            internal set { mHTTPTransferRate = value; }
        }

        /// <summary>
        /// HTTP Data Transfer Rate observed by the TCP Connection
        /// </summary>
        public uint HTTPModemTransferRate
        {
            get { return mHTTPModemTransferRate; }
            internal set { mHTTPModemTransferRate = value; }
        }

        /// <summary>
        /// Used to decodes the message of QualcommHttpDataTransferReport.
        /// </summary>
        /// <param name="frame">Represent the Data Frame</param>
        /// <param name="cursor">Represent starting index to read the frame</param>
        /// <param name="context">Represent the DecoderContext</param>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            HTTPTransferRate = frame.Data.ToUInt32LittleEndian(cursor);
            HTTPModemTransferRate = frame.Data.ToUInt32LittleEndian(cursor);
        }
    }
}
