namespace NORRIRA.Decoder.Messages.Quavilor
{
    using System;
    using System.ComponentModel;
    
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    
    using NORRIRA.IdentityRepository;

    [NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute(MessageIdentity.EdgeModulationMeasureReportInfoMessage)]
    [NORRIRA.Decoder.Framework.MessageIdentification.ParentMessageAttribute(new byte[] { 0x03, 0x03 }, typeof(QuavilorMessage))]
    [Serializable()]
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("EDGE Modulation Measure Report Info Message")]
    public class QuavilorEdgeModulationMeasureReportInfoMessage : NORRIRA.Decoder.Messages.Quavilor.QuavilorMessage
    {
    
        private NORRIRA.Decoder.Messages.Quavilor.IeTimestamp mTimestamp;
        private int mCValue;
        private int mGmskMeanBep;
        private int mGmskCvBep;
        private int mPskMeanBep;
        private int mPskCvBep;
    
        /// <summary>
        /// Identification method that identifies the specific message instance.
        /// </summary>
        protected static new NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(QuavilorEdgeModulationMeasureReportInfoMessage));
        }
        
        /// <summary>
        /// Creation method that creates the specific message instance.
        /// </summary>
        protected static new NORRIRA.DataModel.Message CreateMessage(MessageIdentity identity, NORRIRA.DataModel.Frame data)
        {
            return new QuavilorEdgeModulationMeasureReportInfoMessage(identity, data);
        }
    
        /// <summary>
        /// The QuavilorEdgeModulationMeasureReportInfoMessage contains following elements:
        /// Timestamp,
        /// C_value,
        /// GMSK_Mean_BEP,
        /// GMSK_CV_BEP,
        /// PSK_Mean_BEP and 
        /// PSK_CV_BEP.
        /// </summary>
    
        protected QuavilorEdgeModulationMeasureReportInfoMessage(MessageIdentity identity, NORRIRA.DataModel.Frame data) : 
                base(identity, data)
        {
        }
        
        /// <summary>
        /// The timestamp component 
        /// </summary>
        public NORRIRA.Decoder.Messages.Quavilor.IeTimestamp Timestamp
        {
            get
            {
                return this.mTimestamp;
            }
            internal set
            {
                this.mTimestamp = value;
            }
        }
        
        /// <summary>
        /// Composite value of modulation type and signal quality 
        /// </summary>
        public int CValue
        {
            get
            {
                return this.mCValue;
            }
            internal set
            {
                this.mCValue = value;
            }
        }
        
        /// <summary>
        /// Mean BEP for GMSK 
        /// </summary>
        public int GmskMeanBep
        {
            get
            {
                return this.mGmskMeanBep;
            }
            internal set
            {
                this.mGmskMeanBep = value;
            }
        }
        
        /// <summary>
        /// Coefficient of variation of BEP for GMSK 
        /// </summary>
        public int GmskCvBep
        {
            get
            {
                return this.mGmskCvBep;
            }
            internal set
            {
                this.mGmskCvBep = value;
            }
        }
        
        /// <summary>
        /// Mean BEP for PSK 
        /// </summary>
        public int PskMeanBep
        {
            get
            {
                return this.mPskMeanBep;
            }
            internal set
            {
                this.mPskMeanBep = value;
            }
        }
        
        /// <summary>
        /// Coefficient of variation of BEP for PSK 
        /// </summary>
        public int PskCvBep
        {
            get
            {
                return this.mPskCvBep;
            }
            internal set
            {
                this.mPskCvBep = value;
            }
        }
        
        /// <summary>
        /// Decoding method that decodes the instance of QuavilorEdgeModulationMeasureReportInfoMessage.
        /// </summary>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            NORRIRA.Decoder.Messages.Quavilor.IeTimestamp Timestamp = new NORRIRA.Decoder.Messages.Quavilor.IeTimestamp();
            Timestamp.Decode(frame, cursor, context);
            this.Timestamp = Timestamp;
            int CValue = NORRIRA.DataModel.DataBitConverter.ToInt32LittleEndian(frame.Data, cursor);
            this.CValue = CValue;
            int GmskMeanBep = NORRIRA.DataModel.DataBitConverter.ToInt32LittleEndian(frame.Data, cursor);
            this.GmskMeanBep = GmskMeanBep;
            int GmskCvBep = NORRIRA.DataModel.DataBitConverter.ToInt32LittleEndian(frame.Data, cursor);
            this.GmskCvBep = GmskCvBep;
            int PskMeanBep = NORRIRA.DataModel.DataBitConverter.ToInt32LittleEndian(frame.Data, cursor);
            this.PskMeanBep = PskMeanBep;
            int PskCvBep = NORRIRA.DataModel.DataBitConverter.ToInt32LittleEndian(frame.Data, cursor);
            this.PskCvBep = PskCvBep;
        }
    }
}
