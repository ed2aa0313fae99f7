namespace NORRIRA.Decoder.Messages.Qualcomm
{
    using System;
    using System.ComponentModel;
    using System.Diagnostics.CodeAnalysis;
    using System.ComponentModel.Design;
    using System.Text;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [global::System.SerializableAttribute()]
    [MessageAttribute((MessageIdentity)34813)]
    [ParentMessageAttribute(21090, typeof(QualcommGsmLogrecordMessage))]
    [DisplayName("GRR 3G Measurement Parameters")]
    public class QualcommGrr3GMeasurementParameter : QualcommGsmLogrecordMessage
    {
        /// <summary>
        /// This method instantiates the message if it should be available in the main decoder hierarchy
        /// </summary>
        /// <param name="manager">Reference to the hierarchy manager</param>
        /// <param name="cursor">Cursor which indicates start of message</param>
        /// <param name="data">Data frame for reference</param>
        /// <param name="context">Decoding context for additional information</param>
        /// <returns>Instance of message, or null if message is a sub message and will be instantiated by assembler base methods</returns>
        protected static global::NORRIRA.DataModel.Message IdentifyMessage(global::NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, global::NORRIRA.DataModel.Cursor cursor, global::NORRIRA.DataModel.Frame data, global::NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(global::NORRIRA.Decoder.Messages.Qualcomm.QualcommGrr3GMeasurementParameter));
        }

        /// <summary>
        /// Create a QualcommGrr3GMeasurementParameter message instance
        /// </summary>
        /// <param name="identity">MessageIdentity object representing a message identity</param>
        /// <param name="data">Data frame to be assigned to the message</param>
        /// <returns>A new instance of QualcommGrr3GMeasurementParameter</returns>
        protected static global::NORRIRA.DataModel.Message CreateMessage(global::NORRIRA.IdentityRepository.MessageIdentity identity, global::NORRIRA.DataModel.Frame data)
        {
            return new QualcommGrr3GMeasurementParameter(identity, data);
        }

        /// <summary>
        /// Message constructor
        /// </summary>
        /// <param name="identity">Message identity</param>
        /// <param name="data">Data frame for finding raw data</param>
        protected QualcommGrr3GMeasurementParameter(global::NORRIRA.IdentityRepository.MessageIdentity identity, global::NORRIRA.DataModel.Frame data) : 
                base(identity, data)
        {
        }

        private byte qsearchP;

        private byte qsearchI;

        private byte qsearchCInitial;

        private byte fddQOffset;

        private byte fddGprsQOffset;

        private byte fddQMin;

        private byte threeGSearchPrio;

        private byte threeGBaInd;

        private byte fddRepQuant;

        private byte fddMultiRatReporting;

        private byte fddReportingOffset;

        private byte fddReportingThreshold;

        private byte reportType;

        private byte indexStart3G;

        private byte qsearchC;

        private byte mi3GWait;

        /// <summary>
        /// Invocation routine for internal parameter Qsearch_P
        /// </summary>
        /// <value>A value of type byte</value>
        /// <remarks>
        /// Input stream parameter list variable member
        /// Name: Qsearch_P
        /// Data type: byte
        /// Range/expressions/descriptions for parameter:&lt;list type="bullet"&gt;
        /// &lt;item&gt;
        /// 0 - &lt;b&gt;
        /// Value: 0
        /// Use WCDMA, PCS1900, GSM400, GSM850 MEASUREMENT_INITIATION
        /// &lt;/b&gt;
        /// &lt;/item&gt;
        /// &lt;item&gt;
        /// 1 - &lt;b&gt;
        /// Value: 1
        /// Use GSM, WCDMA, PCS1900, GSM400, GSM850 MEASUREMENT_INITIATION
        /// &lt;/b&gt;
        /// &lt;/item&gt;
        /// &lt;item&gt;
        /// 2 - &lt;b&gt;
        /// Value: 2
        /// Use GSM, WCDMA, PCS1900, GSM400, and GSM850 MEASUREMENT_INITIATION
        /// &lt;/b&gt;
        /// &lt;/item&gt;
        /// &lt;item&gt;
        /// 3 - &lt;b&gt;
        /// Value: 3
        /// Use GSM, PCS1900, GSM400, and GSM850 MEASUREMENT_INITIATION
        /// &lt;/b&gt;
        /// &lt;/item&gt;
        /// &lt;item&gt;
        /// 255 - &lt;b&gt;
        /// MEASUREMENT_INITIATION information is not available.
        /// &lt;/b&gt;
        /// &lt;/item&gt;
        /// &lt;/list&gt;
        /// </remarks>
        public byte Qsearch_P
        {
            get
            {
                return this.qsearchP;
            }
            internal set
            {
                this.qsearchP = value;
            }
        }

        /// <summary>
        /// Invocation routine for internal parameter Qsearch_I
        /// </summary>
        /// <value>A value of type byte</value>
        /// <remarks>
        /// Input stream parameter list variable member
        /// Name: Qsearch_I
        /// Data type: byte
        /// Range/expressions/descriptions for parameter:&lt;list type="bullet"&gt;
        /// &lt;item&gt;
        /// 0 - &lt;b&gt;
        /// Value: 0
        /// Use WCDMA, PCS1900, GSM400, GSM850 MEASUREMENT_INITIATION
        /// &lt;/b&gt;
        /// &lt;/item&gt;
        /// &lt;item&gt;
        /// 1 - &lt;b&gt;
        /// Value: 1
        /// Use GSM, WCDMA, PCS1900, GSM400, GSM850 MEASUREMENT_INITIATION
        /// &lt;/b&gt;
        /// &lt;/item&gt;
        /// &lt;item&gt;
        /// 2 - &lt;b&gt;
        /// Value: 2
        /// Use GSM, WCDMA, PCS1900, GSM400, and GSM850 MEASUREMENT_INITIATION
        /// &lt;/b&gt;
        /// &lt;/item&gt;
        /// &lt;item&gt;
        /// 3 - &lt;b&gt;
        /// Value: 3
        /// Use GSM, PCS1900, GSM400, and GSM850 MEASUREMENT_INITIATION
        /// &lt;/b&gt;
        /// &lt;/item&gt;
        /// &lt;item&gt;
        /// 255 - &lt;b&gt;
        /// MEASUREMENT_INITIATION information is not available
        /// &lt;/b&gt;
        /// &lt;/item&gt;
        /// &lt;/list&gt;
        /// </remarks>
        public byte Qsearch_I
        {
            get
            {
                return this.qsearchI;
            }
            internal set
            {
                this.qsearchI = value;
            }
        }

        /// <summary>
        /// Invocation routine for internal parameter Qsearch_C_Initial
        /// </summary>
        /// <value>A value of type byte</value>
        /// <remarks>
        /// Input stream parameter list variable member
        /// Name: Qsearch_C_Initial
        /// Data type: byte
        /// Range/expressions/descriptions for parameter:&lt;list type="bullet"&gt;
        /// &lt;item&gt;
        /// 0 - &lt;b&gt;
        /// Value: 0
        /// Use WCDMA, PCS1900, GSM400, GSM850 MEASUREMENT_INITIATION
        /// &lt;/b&gt;
        /// &lt;/item&gt;
        /// &lt;item&gt;
        /// 1 - &lt;b&gt;
        /// Value: 1
        /// Use GSM, WCDMA, PCS1900, GSM400, GSM850 MEASUREMENT_INITIATION
        /// &lt;/b&gt;
        /// &lt;/item&gt;
        /// &lt;item&gt;
        /// 2 - &lt;b&gt;
        /// Value: 2
        /// Use GSM, WCDMA, PCS1900, GSM400, and GSM850 MEASUREMENT_INITIATION
        /// &lt;/b&gt;
        /// &lt;/item&gt;
        /// &lt;item&gt;
        /// 3 - &lt;b&gt;
        /// Value: 3
        /// Use GSM, PCS1900, GSM400, and GSM850 MEASUREMENT_INITIATION
        /// &lt;/b&gt;
        /// &lt;/item&gt;
        /// &lt;item&gt;
        /// 255 - &lt;b&gt;
        /// MEASUREMENT_INITIATION information is not available.
        /// &lt;/b&gt;
        /// &lt;/item&gt;
        /// &lt;/list&gt;
        /// </remarks>
        public byte Qsearch_C_Initial
        {
            get
            {
                return this.qsearchCInitial;
            }
            internal set
            {
                this.qsearchCInitial = value;
            }
        }

        /// <summary>
        /// Invocation routine for internal parameter FDD_Q_Offset
        /// </summary>
        /// <value>A value of type byte</value>
        /// <remarks>
        /// Input stream parameter list variable member
        /// Name: FDD_Q_Offset
        /// Data type: byte
        /// Range/expressions/descriptions for parameter:
        /// </remarks>
        public byte FDD_Q_Offset
        {
            get
            {
                return this.fddQOffset;
            }
            internal set
            {
                this.fddQOffset = value;
            }
        }

        /// <summary>
        /// Invocation routine for internal parameter FDD_GPRS_Q_Offset
        /// </summary>
        /// <value>A value of type byte</value>
        /// <remarks>
        /// Input stream parameter list variable member
        /// Name: FDD_GPRS_Q_Offset
        /// Data type: byte
        /// Range/expressions/descriptions for parameter:
        /// </remarks>
        public byte FDD_GPRS_Q_Offset
        {
            get
            {
                return this.fddGprsQOffset;
            }
            internal set
            {
                this.fddGprsQOffset = value;
            }
        }

        /// <summary>
        /// Invocation routine for internal parameter FDD_Q_Min
        /// </summary>
        /// <value>A value of type byte</value>
        /// <remarks>
        /// Input stream parameter list variable member
        /// Name: FDD_Q_Min
        /// Data type: byte
        /// Range/expressions/descriptions for parameter:
        /// </remarks>
        public byte FDD_Q_Min
        {
            get
            {
                return this.fddQMin;
            }
            internal set
            {
                this.fddQMin = value;
            }
        }

        /// <summary>
        /// Invocation routine for internal parameter ThreeG_Search_Prio
        /// </summary>
        /// <value>A value of type byte</value>
        /// <remarks>
        /// Input stream parameter list variable member
        /// Name: ThreeG_Search_Prio
        /// Data type: byte
        /// Range/expressions/descriptions for parameter:
        /// </remarks>
        public byte ThreeG_Search_Prio
        {
            get
            {
                return this.threeGSearchPrio;
            }
            internal set
            {
                this.threeGSearchPrio = value;
            }
        }

        /// <summary>
        /// Invocation routine for internal parameter ThreeG_BA_Ind
        /// </summary>
        /// <value>A value of type byte</value>
        /// <remarks>
        /// Input stream parameter list variable member
        /// Name: ThreeG_BA_Ind
        /// Data type: byte
        /// Range/expressions/descriptions for parameter:
        /// </remarks>
        public byte ThreeG_BA_Ind
        {
            get
            {
                return this.threeGBaInd;
            }
            internal set
            {
                this.threeGBaInd = value;
            }
        }

        /// <summary>
        /// Invocation routine for internal parameter FDD_Rep_Quant
        /// </summary>
        /// <value>A value of type byte</value>
        /// <remarks>
        /// Input stream parameter list variable member
        /// Name: FDD_Rep_Quant
        /// Data type: byte
        /// Range/expressions/descriptions for parameter:
        /// </remarks>
        public byte FDD_Rep_Quant
        {
            get
            {
                return this.fddRepQuant;
            }
            internal set
            {
                this.fddRepQuant = value;
            }
        }

        /// <summary>
        /// Invocation routine for internal parameter FDD_MultiRat_Reporting
        /// </summary>
        /// <value>A value of type byte</value>
        /// <remarks>
        /// Input stream parameter list variable member
        /// Name: FDD_MultiRat_Reporting
        /// Data type: byte
        /// Range/expressions/descriptions for parameter:&lt;br&gt;
        /// 0: No measurements performed on 3G neighbor cells&lt;br&gt;
        /// 1: Measurements performed and reporting pertains to all 3G neighbor cells.&lt;br&gt;
        /// 2: Measurements performed and reporting pertains only to the cells present in the reporting set.&lt;br&gt;
        /// Register REPORTING_THRESHOLD field.&lt;br&gt;
        /// Register REPORTING_OFFSET field.
        /// </remarks>
        public byte FDD_MultiRat_Reporting
        {
            get
            {
                return this.fddMultiRatReporting;
            }
            internal set
            {
                this.fddMultiRatReporting = value;
            }
        }

        /// <summary>
        /// Invocation routine for internal parameter FDD_Reporting_Offset
        /// </summary>
        /// <value>A value of type byte</value>
        /// <remarks>
        /// Input stream parameter list variable member
        /// Name: FDD_Reporting_Offset
        /// Data type: byte
        /// Range/expressions/descriptions for parameter:
        /// </remarks>
        public byte FDD_Reporting_Offset
        {
            get
            {
                return this.fddReportingOffset;
            }
            internal set
            {
                this.fddReportingOffset = value;
            }
        }

        /// <summary>
        /// Invocation routine for internal parameter FDD_Reporting_Threshold
        /// </summary>
        /// <value>A value of type byte</value>
        /// <remarks>
        /// Input stream parameter list variable member
        /// Name: FDD_Reporting_Threshold
        /// Data type: byte
        /// Range/expressions/descriptions for parameter:
        /// </remarks>
        public byte FDD_Reporting_Threshold
        {
            get
            {
                return this.fddReportingThreshold;
            }
            internal set
            {
                this.fddReportingThreshold = value;
            }
        }

        /// <summary>
        /// Invocation routine for internal parameter Report_type
        /// </summary>
        /// <value>A value of type byte</value>
        /// <remarks>
        /// Input stream parameter list variable member
        /// Name: Report_type
        /// Data type: byte
        /// Range/expressions/descriptions for parameter:
        /// </remarks>
        public byte Report_type
        {
            get
            {
                return this.reportType;
            }
            internal set
            {
                this.reportType = value;
            }
        }

        /// <summary>
        /// Invocation routine for internal parameter Index_start_3G
        /// </summary>
        /// <value>A value of type byte</value>
        /// <remarks>
        /// Input stream parameter list variable member
        /// Name: Index_start_3G
        /// Data type: byte
        /// Range/expressions/descriptions for parameter:
        /// </remarks>
        public byte Index_start_3G
        {
            get
            {
                return this.indexStart3G;
            }
            internal set
            {
                this.indexStart3G = value;
            }
        }

        /// <summary>
        /// Invocation routine for internal parameter Qsearch_C
        /// </summary>
        /// <value>A value of type byte</value>
        /// <remarks>
        /// Input stream parameter list variable member
        /// Name: Qsearch_C
        /// Data type: byte
        /// Range/expressions/descriptions for parameter:&lt;list type="bullet"&gt;
        /// &lt;item&gt;
        /// 0 - &lt;b&gt;
        /// Value: 0
        /// Use WCDMA, PCS1900, GSM400, GSM850 MEASUREMENT_INITIATION
        /// &lt;/b&gt;
        /// &lt;/item&gt;
        /// &lt;item&gt;
        /// 1 - &lt;b&gt;
        /// Value: 1
        /// Use GSM, WCDMA, PCS1900, GSM400, GSM850 MEASUREMENT_INITIATION
        /// &lt;/b&gt;
        /// &lt;/item&gt;
        /// &lt;item&gt;
        /// 2 - &lt;b&gt;
        /// Value: 2
        /// Use GSM, WCDMA, PCS1900, GSM400, and GSM850 MEASUREMENT_INITIATION
        /// &lt;/b&gt;
        /// &lt;/item&gt;
        /// &lt;item&gt;
        /// 3 - &lt;b&gt;
        /// Value: 3
        /// Use GSM, PCS1900, GSM400, and GSM850 MEASUREMENT_INITIATION
        /// &lt;/b&gt;
        /// &lt;/item&gt;
        /// &lt;item&gt;
        /// 255 - &lt;b&gt;
        /// MEASUREMENT_INITIATION information is not available.
        /// &lt;/b&gt;
        /// &lt;/item&gt;
        /// &lt;/list&gt;&lt;br&gt;
        /// This field is present only if all of the camped cell neighbors on all GSM BA lists (including serving cell BA lists) have the MI_3G_Wait bit enabled, and all of the following statements are TRUE:&lt;list type="bullet"&gt;&lt;item&gt;A 3G RAT is included in the RAT priority list.&lt;/item&gt;&lt;item&gt;GPRS is currently camped on a GSM cell, or GSM is currently camped on a GSM cell if GPO is not enabled.&lt;/item&gt;&lt;/list&gt;
        /// </remarks>
        public byte Qsearch_C
        {
            get
            {
                return this.qsearchC;
            }
            internal set
            {
                this.qsearchC = value;
            }
        }

        /// <summary>
        /// Invocation routine for internal parameter MI_3G_Wait
        /// </summary>
        /// <value>A value of type byte</value>
        /// <remarks>
        /// Input stream parameter list variable member
        /// Name: MI_3G_Wait
        /// Data type: byte
        /// Range/expressions/descriptions for parameter:
        /// </remarks>
        public byte MI_3G_Wait
        {
            get
            {
                return this.mi3GWait;
            }
            internal set
            {
                this.mi3GWait = value;
            }
        }

        /// <summary>
        /// JP1.4 The following data is to do with "Optional"content in log packet the variables do not appear in the packet
        /// DecodeMessage function is responsible for decoding the received log packet into variables.
        /// </summary>
        /// <param name="frame">
        /// frame which is receiving from INX, Contains the data of received log packet.
        /// </param>
        /// <param name="cursor">Contains current position of the log packet.</param>
        /// <param name="context">Decoding context for additional information</param>
        protected internal override void DecodeMessage(global::NORRIRA.DataModel.DataFrame frame, global::NORRIRA.DataModel.Cursor cursor, global::NORRIRA.Decoder.Framework.DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            this.Qsearch_P = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            this.Qsearch_I = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            this.Qsearch_C_Initial = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            this.FDD_Q_Offset = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            this.FDD_GPRS_Q_Offset = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            this.FDD_Q_Min = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            this.ThreeG_Search_Prio = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            this.ThreeG_BA_Ind = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            this.FDD_Rep_Quant = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            this.FDD_MultiRat_Reporting = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            this.FDD_Reporting_Offset = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            this.FDD_Reporting_Threshold = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            this.Report_type = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            this.Index_start_3G = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            this.Qsearch_C = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            this.MI_3G_Wait = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
        }
    }
}
