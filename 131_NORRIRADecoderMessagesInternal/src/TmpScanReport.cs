namespace NORRIRA.Decoder.Messages.Internal
{
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;

    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
    /// <summary>
    /// The internal tmp scan report.
    /// </summary>
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [MessageAttribute(NORRIRA.IdentityRepository.MessageIdentity.TmpScanReport)]
    [MessagePathAttribute("Mode Reports;Sony Ericsson;Legacy Reports")]
    [DisplayName("Scan Report")]
    [ParentMessageAttribute(1, typeof(InternalGsmMessage))]
    public class TmpScanReport : InternalGsmMessage
    {
        /// <summary>
        /// Backing field for ReportType
        /// </summary>
        private byte m_reportType;

        /// <summary>
        /// Gets reportType
        /// </summary>
        public byte reportType
        {
            get
            {
                return this.m_reportType;
            }

            internal set
            {
                this.m_reportType = value;
            }
        }

        /// <summary>
        /// Backing field for NumberOfChannels
        /// </summary>
        private ushort m_numberOfChannels;

        /// <summary>
        /// Gets numberOfChannels
        /// </summary>
        public ushort numberOfChannels
        {
            get
            {
                return this.m_numberOfChannels;
            }

            internal set
            {
                this.m_numberOfChannels = value;
            }
        }

        /// <summary>
        /// Backing field for OptionalNormalData
        /// </summary>
        private IeTmpScanData_Normal m_OptionalNormalData;

        /// <summary>
        /// Gets OptionalNormalData, otherwise null
        /// </summary>
        public IeTmpScanData_Normal OptionalNormalData
        {
            get
            {
                return this.m_OptionalNormalData;
            }

            internal set
            {
                this.m_OptionalNormalData = value;
            }
        }

        /// <summary>
        /// Backing field for OptionalCaData
        /// </summary>
        private IeTmpScanData_CA m_OptionalCaData;

        /// <summary>
        /// Gets OptionalCaData, otherwise null
        /// </summary>
        public IeTmpScanData_CA OptionalCaData
        {
            get
            {
                return this.m_OptionalCaData;
            }

            internal set
            {
                this.m_OptionalCaData = value;
            }
        }

        /// <summary>
        /// Called by the decoder to discover TmpScanReport messages
        /// </summary>
        /// <param name="manager">The framework hierarchy manager</param>
        /// <param name="cursor">The cursor of the frame</param>
        /// <param name="data">The data frame</param>
        /// <param name="context">The decoding context</param>
        /// <returns>The identified message, otherwise null</returns>
        protected static new NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager, Cursor cursor, NORRIRA.DataModel.Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(TmpScanReport));
        }

        /// <summary>
        /// Creates an instance of the TmpScanReport message class
        /// </summary>
        /// <param name="identity">The message identity</param>
        /// <param name="data">The data frame containing the message</param>
        /// <returns>A instance of the TmpScanReport message class</returns>
        protected static new NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
        {
            return new TmpScanReport(identity, data);
        }

        /// <summary>
        /// Initializes a new instance of the TmpScanReport class
        /// </summary>
        /// <param name="identity">The message identity</param>
        /// <param name="data">The data frame containing the message</param>
        protected TmpScanReport(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
            : base(identity, data)
        {
        }

        /// <summary>
        /// Decodes the TmpScanReport message from a data frame
        /// </summary>
        /// <param name="frame">The data frame</param>
        /// <param name="cursor">The current position in the frame</param>
        /// <param name="context">The decoding context where warnings and errors are added</param>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);

            this.reportType = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            this.numberOfChannels = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
            if (this.numberOfChannels > 1023)
            {
                context.AddRangeFaultWarning("numberOfChannels", this.numberOfChannels, Strings.FieldBeyondMaximum, (cursor.BitPosition - 16), (cursor.BitPosition - 1));
            }

            switch (this.reportType)
            {
                case 0:
                case 1:
                    IeTmpScanData_Normal ieTmpScanData_NormalInstance = new IeTmpScanData_Normal();
                    ieTmpScanData_NormalInstance.Decode(frame, cursor, context, this.numberOfChannels);
                    this.OptionalNormalData = ieTmpScanData_NormalInstance;
                    break;
                case 16:
                    IeTmpScanData_CA ieTmpScanData_CAInstance = new IeTmpScanData_CA();
                    ieTmpScanData_CAInstance.Decode(frame, cursor, context, this.numberOfChannels);
                    this.OptionalCaData = ieTmpScanData_CAInstance;
                    break;
            }
        }
    }
}
