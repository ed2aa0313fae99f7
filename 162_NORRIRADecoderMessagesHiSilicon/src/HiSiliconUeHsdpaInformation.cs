using System;
using System.ComponentModel;
using System.CodeDom.Compiler;

using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;

namespace NORRIRA.Decoder.Messages.HiSilicon
{
    /// <summary>
    /// Represents a TDS DT HSDPA Information message (1 definition(s)).
    /// </summary>
    [Serializable()]
    [Message(MessageIdentity.HisiliconUeHsdpaInformation)]
    [DisplayName("TDS DT HSDPA Information")]
    [ParentMessage(1879117829, typeof(NORRIRA.Decoder.Messages.HiSilicon.HiSiliconReportedDataMessage))]
    [MessagePath(@"Mode Reports;HiSilicon;LTE/TDS Status;TD-SCDMA Messages")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class HiSiliconUeHsdpaInformation : HiSiliconReportedDataMessage
    {
        /// <summary>
        /// Message identification routine.
        /// </summary>
        protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(NORRIRA.Decoder.Messages.HiSilicon.HiSiliconUeHsdpaInformation));
        }
    
        /// <summary>
        /// Message creation routine.
        /// </summary>
        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new NORRIRA.Decoder.Messages.HiSilicon.HiSiliconUeHsdpaInformation(identity, data);
        }
        
        /// <summary>
        /// Initializes a new instance of the NORRIRA.Decoder.Messages.HiSilicon.HiSiliconUeHsdpaInformation class.
        /// </summary>
        protected HiSiliconUeHsdpaInformation(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }
        
        /// <summary>
        /// The HsdpaInformation.
        /// </summary>
        public IeHsdpaInformation HsdpaInformation
        {
            get { return this.m_hsdpaInformation; }
            internal set { this.m_hsdpaInformation = value; }
        }
        
        private IeHsdpaInformation m_hsdpaInformation;
        
        /// <summary>
        /// The decoding routine.
        /// </summary>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            var m_hsdpaInformation = new NORRIRA.Decoder.Messages.HiSilicon.IeHsdpaInformation();
            m_hsdpaInformation.Decode(frame, cursor, context);
            this.HsdpaInformation = m_hsdpaInformation;
        }
        
    }
}
