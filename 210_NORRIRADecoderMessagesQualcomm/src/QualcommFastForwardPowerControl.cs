namespace NORRIRA.Decoder.Messages.Qualcomm
{
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Xml.Serialization;
    using NORRIRA.Core;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Decoder.Messages.Cdma;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
    
    /// <summary>
    /// Container class for Message: <c>QualcommFastForwardPowerControl</c>.
    /// Defined in specification: <c>MessagesQualcomm</c>.
    /// </summary>
    [Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [ParentMessageAttribute(0x102B, typeof(QualcommCdmaLogrecordMessage)), MessageAttribute(MessageIdentity.NORRIRA_Decoder_Messages_Qualcomm_QualcommFastForwardPowerControl), DisplayName("Fast Forward Power Control")]
    public class QualcommFastForwardPowerControl : QualcommCdmaLogrecordMessage
    {
        private byte frameOffset;
        private ushort serviceOption;
        private byte fpcMode;
        private byte fpcPriChan;
        private byte fpcSubchanGain;
        private byte subRecordCnt;
        private IeFastForwardPowerControl_SubRecords subRecords;

        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        protected static NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, MessageIdentificationContext context) {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(QualcommFastForwardPowerControl));
        }
        
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        protected static NORRIRA.DataModel.Message CreateMessage(MessageIdentity identity, NORRIRA.DataModel.Frame data) {
            return new QualcommFastForwardPowerControl(identity, data);
        }
        
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        protected QualcommFastForwardPowerControl(MessageIdentity identity, NORRIRA.DataModel.Frame data) : 
                base(identity, data) {
        }
        
        /// <summary>
        /// Information object class for Field: <c>FRAME_OFFSET</c>.
        /// Defined in specification: <c>MessagesQualcomm</c>.
        /// </summary>
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public byte FRAME_OFFSET
        {
        	get {	// GET DECODE INFORMATION OBJECT FIELD
				
				return this.frameOffset;
			}
            internal set {	// SET DECODE INFORMATION OBJECT FIELD
				this.frameOffset = value;
			}
        }
        
        /// <summary>
        /// Information object class for Field: <c>SERVICE_OPTION</c>.
        /// Defined in specification: <c>MessagesQualcomm</c>.
        /// </summary>
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public ushort SERVICE_OPTION
        {
        	get {	// GET DECODE INFORMATION OBJECT FIELD
				
				return this.serviceOption;
			}
            internal set {	// SET DECODE INFORMATION OBJECT FIELD
				
				this.serviceOption = value;
			}
        }
        
        /// <summary>
        /// Information object class for Field: <c>FPC_MODE</c>.
        /// Defined in specification: <c>MessagesQualcomm</c>.
        /// </summary>
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public byte FPC_MODE
        {
        	get {	// GET DECODE INFORMATION OBJECT FIELD
				
				return this.fpcMode;
			}
            internal set {	// SET DECODE INFORMATION OBJECT FIELD
				this.fpcMode = value;
			}
        }
        
        /// <summary>
        /// Information object class for Field: <c>FPC_PRI_CHAN</c>.
        /// Defined in specification: <c>MessagesQualcomm</c>.
        /// </summary>
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public byte FPC_PRI_CHAN
        {
        	get {	// GET DECODE INFORMATION OBJECT FIELD
				
				return this.fpcPriChan;
			}
            internal set {	// SET DECODE INFORMATION OBJECT FIELD
				this.fpcPriChan = value;
			}
        }
        
        /// <summary>
        /// Information object class for Field: <c>FPC_SUBCHAN_GAIN</c>.
        /// Defined in specification: <c>MessagesQualcomm</c>.
        /// </summary>
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public byte FPC_SUBCHAN_GAIN
        {
        	get {	// GET DECODE INFORMATION OBJECT FIELD
				
				return this.fpcSubchanGain;
			}
            internal set {	// SET DECODE INFORMATION OBJECT FIELD
				
				this.fpcSubchanGain = value;
			}
        }
        
        /// <summary>
        /// Information object class for Field: <c>SUB_RECORD_CNT</c>.
        /// Defined in specification: <c>MessagesQualcomm</c>.
        /// </summary>
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public byte SUB_RECORD_CNT
        {
        	get {	// GET DECODE INFORMATION OBJECT FIELD
				
				return this.subRecordCnt;
			}
            internal set {	// SET DECODE INFORMATION OBJECT FIELD
				
				this.subRecordCnt = value;
			}
        }
        
        /// <summary>
        /// Information object class IE: <c>fast_forward_power_control_subrecords</c>.
        /// Defined in specification: <c>MessagesQualcomm</c>.
        /// </summary>
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public IeFastForwardPowerControl_SubRecords SubRecords
        {
        	get {
				return this.subRecords;
			}
            internal set {
				this.subRecords = value;
			}
        }
        
        /// <summary>
        /// Decodes the message using the provided frame, cursor and decoder context
        /// </summary>
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, DecoderContext context) {
            // DECODE THE BASE TYPE
            base.DecodeMessage(frame, cursor, context);
            this.FRAME_OFFSET = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            this.SERVICE_OPTION = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            this.FPC_MODE = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            this.FPC_PRI_CHAN = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            this.FPC_SUBCHAN_GAIN = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            this.SUB_RECORD_CNT = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            { // BEGIN: IE
                this.SubRecords = new NORRIRA.Decoder.Messages.Qualcomm.IeFastForwardPowerControl_SubRecords();
                this.SubRecords.Decode(frame, cursor, context, this.SUB_RECORD_CNT);
            } // END: IE
        }
    }
}
