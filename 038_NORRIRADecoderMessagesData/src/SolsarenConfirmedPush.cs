using System;
using System.CodeDom.Compiler;
using System.Collections.ObjectModel;
using System.ComponentModel;
using NORRIRA.Decoder.Framework.MessageIdentification;
using System.Collections.Generic;
using NORRIRA.Decoder.Messages.Data;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Data
{
    /// <summary>
    /// Represents a SOLSAREN Confirmed Push message
    /// </summary>
    [ParentMessage(7, typeof(WtpResultMessage))]
    [Message(MessageIdentity.SolsarenConfirmedPush)]
    [DisplayName("SOLSAREN Confirmed Push")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public class SolsarenConfirmedPush : WtpResultMessage
    {
        ReadOnlyCollection<byte> m_data;
        /// <summary>
        /// Static method for identifying messages
        /// </summary>
        /// <param name="manager"></param>
        /// <param name="cursor"></param>
        /// <param name="data"></param>
        /// <param name="context"></param>
        /// <returns></returns>
        protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return InternalCreateMessage(manager, data, typeof(SolsarenConfirmedPush));
        }

        /// <summary>
        /// Static method for creating messages
        /// </summary>
        /// <param name="identity"></param>
        /// <param name="data"></param>
        /// <returns></returns>
        protected static new Message CreateMessage(MessageIdentity identity, Frame data) { return new SolsarenConfirmedPush(identity, data); }
        
        
        /// <summary>
        /// Protected constructor for creating new instances of this class.
        /// </summary>
        protected SolsarenConfirmedPush(MessageIdentity identity, Frame data) : base(identity, data) { }
        /// <summary>
        /// This field MUST be coded as an unsigned integer (204.3.2.10.3).
        /// </summary>
        public IeUIntVar HeadersLen { get; internal set; }
        
        /// <summary>
        /// This field MUST be coded as an unsigned integer or as a text string (204.3.2.10.4).
        /// </summary>
        public IeSolsarenContentType ContentType { get; internal set; }
        
        /// <summary>
        /// This field is the sequence of zero or more headers (see 204.3.3).
        /// </summary>
        public IeSolsarenHeaders Headers { get; internal set; }
        
        /// <summary>
        /// This field is the content to be transferred
        /// </summary>
        public ReadOnlyCollection<byte> Data
        {
            get { return m_data ?? (m_data = new ReadOnlyCollection<byte>(new List<byte>())); }
            internal set { m_data = value; }
        }
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            {
                IeUIntVar ieHeadersLen = new IeUIntVar();
                ieHeadersLen.Decode(frame, cursor, context);
                HeadersLen = ieHeadersLen;
            }
            {
                IeSolsarenContentType ieContentType = new IeSolsarenContentType();
                ieContentType.Decode(frame, cursor, context);
                ContentType = ieContentType;
            }
            {
                IeSolsarenHeaders ieHeaders = new IeSolsarenHeaders();
                ieHeaders.Decode(frame, cursor, context, HeadersLen.Value - ContentType.Length);
                Headers = ieHeaders;
            }
            {
                List<byte> ieDatax = new List<byte>();
                while (cursor.BitsLeft >= 8) {
                   ieDatax.Add(DataBitConverter.ToByteBigEndian(frame.Data, cursor));
                }
                this.Data = new ReadOnlyCollection<byte>(ieDatax);
            }
        }
        /// <summary>Returns the IP sniffer message type</summary>
        public override IPSnifferMessageType MessageType { get { return IPSnifferMessageType.Solsaren; } }
    }
}
