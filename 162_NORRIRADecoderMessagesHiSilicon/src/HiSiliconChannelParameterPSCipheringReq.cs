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
    /// Represents a GSM Channel Parameter PS Ciphering Request message (1 definition(s)).
    /// </summary>
    [Serializable()]
    [Message(MessageIdentity.HisiliconProtocolChlParaPsCipheringReq)]
    [DisplayName("GSM Channel Parameter PS Ciphering Request")]
    [ParentMessage(22144278, typeof(NORRIRA.Decoder.Messages.HiSilicon.HiSiliconCommandRequestMessage))]
    [MessagePath(@"Mode Reports;HiSilicon;GU Status;GSM Messages")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class HiSiliconChannelParameterPSCipheringReq : HiSiliconCommandRequestMessage
    {
        /// <summary>
        /// Message identification routine.
        /// </summary>
        protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(NORRIRA.Decoder.Messages.HiSilicon.HiSiliconChannelParameterPSCipheringReq));
        }
    
        /// <summary>
        /// Message creation routine.
        /// </summary>
        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new NORRIRA.Decoder.Messages.HiSilicon.HiSiliconChannelParameterPSCipheringReq(identity, data);
        }
        
        /// <summary>
        /// Initializes a new instance of the NORRIRA.Decoder.Messages.HiSilicon.HiSiliconChannelParameterPSCipheringReq class.
        /// </summary>
        protected HiSiliconChannelParameterPSCipheringReq(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }
        
        /// <summary>
        /// The GuSwitch.
        /// </summary>
        public GuSwitch GuSwitch
        {
            get { return this.m_guSwitch; }
            internal set { this.m_guSwitch = value; }
        }
        
        /// <summary>
        /// The ReportPeriod.
        /// </summary>
        public ushort ReportPeriod
        {
            get { return this.m_reportPeriod; }
            internal set { this.m_reportPeriod = value; }
        }
        
        private GuSwitch m_guSwitch;
        private ushort m_reportPeriod;
        
        /// <summary>
        /// The decoding routine.
        /// </summary>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            /* GSM_SWITCH: (Type=L, Length=4) */
            this.GuSwitch = (NORRIRA.Decoder.Messages.HiSilicon.GuSwitch)DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 8);
            cursor.Move(8);
            /* REPORT_PERIOD: (Type=uint, Length=2) */
            this.ReportPeriod = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
        }
        
    }
}
