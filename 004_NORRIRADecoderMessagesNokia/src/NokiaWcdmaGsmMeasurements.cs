namespace NORRIRA.Decoder.Messages.Nokia
{
    using System;
    using System.Collections.Generic;
    using System.CodeDom.Compiler;
    using System.Collections.ObjectModel;
    using System.ComponentModel;
    using System.Text;
    using System.Xml.Serialization;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
    using NORRIRA.IdentityRepository;

    /// <summary>
    /// This is the Messages.NokiaWcdmaGsmMeasurements class.
    /// </summary>
    /// <remarks>
    /// This message inherits from:
    /// <code>NORRIRA.Decoder.Messages.Nokia.NokiaV3Message</code>
    /// </remarks>
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("WCDMA GSM Measurements")]
    [ParentMessage(new byte[] { 3, 1, 1 }, typeof(NokiaV3Message))]
    [Message(identity: 0x9583)]
    public class NokiaWcdmaGsmMeasurements : NokiaV3Message
    {
        #region Fields

        // Array Definitions
        private ReadOnlyCollection<IeGsmMeasurementData> m_cell_count_ARRAY;

        ushort m_SFN_CFN;

        ushort m_Cell_count;
        #endregion

        #region Message IdentifyMessage and Create Members
        /// <summary>
        /// This method identifies a new Message.
        /// </summary>
        /// 
        /// <param name="manager">
        /// The HierarchyManager
        /// </param>
        /// <param name="cursor">
        /// The Cursor.
        /// </param>
        /// <param name="data">
        /// The DataFrame containing the Message.
        /// </param>
        /// <param name="context">
        /// The Message Identification Context.
        /// </param>
        /// <returns>
        /// A new NokiaWcdmaGsmMeasurements
        /// </returns>
        protected static new NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(global::NORRIRA.Decoder.Messages.Nokia.NokiaWcdmaGsmMeasurements));
        }

        /// <summary>
        /// This method creates a new Message.
        /// </summary>
        /// 
        /// <param name="identity">
        /// The MessageIdentity of the Message.
        /// </param>
        /// <param name="data">
        /// The DataFrame containing the Message.
        /// </param>
        /// <returns>
        /// A new NokiaWcdmaGsmMeasurements
        /// </returns>
        protected static new NORRIRA.DataModel.Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new NokiaWcdmaGsmMeasurements(identity, data);
        }
        #endregion

        #region Constructors

        /// <summary>
        /// This method initializes the NokiaWcdmaGsmMeasurements Message class.
        /// </summary>
        /// 
        /// <param name="identity">
        /// The MessageIdentity of the Message.
        /// </param>
        /// <param name="data">
        /// The DataFrame containing the Message.
        /// </param>
        protected NokiaWcdmaGsmMeasurements(MessageIdentity identity, Frame data) :
            base(identity, data)
        {
        }
        #endregion

        #region Public Properties

        // field
        /// <summary>
        /// SFN_CFN Property
        /// </summary>
        /// <value>1/96 <= SFN_CFN <= 4095 1/96</value>
        [Description("")]
        [DisplayName("SFN_CFN")]
        [FieldValidity(33)]
        public ushort SFN_CFN
        {
            get { return this.m_SFN_CFN; }
            internal set { this.m_SFN_CFN = value; }
        }

        // field
        /// <summary>
        /// Cell_count Property
        /// </summary>
        [Description("")]
        [DisplayName("Cell_count")]
        public ushort Cell_count
        {
            get { return this.m_Cell_count; }
            internal set { this.m_Cell_count = value; }
        }

        /// <summary>
        /// Array m_cell_count_ARRAY
        /// </summary>
        [DisplayName("Cell_count_ARRAY")]
        [XmlIgnore]
        [Browsable(false)]
        public ReadOnlyCollection<IeGsmMeasurementData> Cell_count_ARRAY
        {
            get
            {
                if (this.m_cell_count_ARRAY == null)
                {
                    this.m_cell_count_ARRAY = new ReadOnlyCollection<IeGsmMeasurementData>(new List<IeGsmMeasurementData>());
                }
                return this.m_cell_count_ARRAY;
            }
            internal set
            {
                this.m_cell_count_ARRAY = value;
            }
        }

        #endregion

        #region Methods
        /// <summary>
        /// This method provides the ability to decode Nokia log packets.
        /// </summary>
        /// 
        /// <param name="frame">
        /// Data frame that contains the encoded message.
        /// </param>
        /// <param name="cursor">
        /// Current cursor within the data frame.
        /// </param>
        /// <param name="context">
        /// Decoding context.
        /// </param>
        protected internal override void DecodeMessage(DataFrame frame, NORRIRA.DataModel.Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            this.SFN_CFN = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);

            this.Cell_count = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
            if (this.Cell_count > 64)
                context.AddRangeFaultWarning("field Cell_count has a value of " + this.Cell_count + " which violates the range of [1,64]", this.Cell_count, "Cell_count", cursor.BitPosition - 16, (cursor.BitPosition - 1));

            //Array Decoding
            int reserveSize = (int)this.Cell_count;
            reserveSize = reserveSize > 64 ? 64 : reserveSize;
            List<IeGsmMeasurementData> arrayList = new List<IeGsmMeasurementData>(reserveSize);
            {
                // Foreach nested Array
                for (int i = 0; i < this.Cell_count; i++)
                {
                    IeGsmMeasurementData v = new IeGsmMeasurementData();
                    v.Decode(frame, cursor, context);
                    arrayList.Add(v);
                
                    // Array maximum reached
                    if (i + 1 >= 64) break;
                }
            }
            this.Cell_count_ARRAY = new ReadOnlyCollection<IeGsmMeasurementData>(arrayList);
        }

        #endregion
    }
}
