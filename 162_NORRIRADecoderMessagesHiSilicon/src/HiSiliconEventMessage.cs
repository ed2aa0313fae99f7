/*
 * Declares message types the HiSilicon decoder builds from frames: three event messages under
 * HiSiliconReportedDataMessage that add no fields, a command request base, and one request with
 * power headroom settings. Each type has a static IdentifyMessage and CreateMessage pair for the
 * framework's DecodedMessage helpers, and a DecodeMessage override that runs the base decode first
 * and then reads its own fields at the shared cursor.
 * HiSiliconCommandRequestMessage.IdentifyMessage reads a 32-bit command id and passes it to
 * InternalIdentifyMessage so a registered subclass can be chosen; otherwise it builds itself.
 */
#region Using Directives

using System;
using System.ComponentModel;
using System.Resources;

using NORRIRA.Core;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Framework.Persistence.Saving;
using NORRIRA.IdentityRepository;

#endregion
namespace NORRIRA.Decoder.Messages.HiSilicon
{
    #region Hierarcy: 65501 PhyDtCorrInfoIndNotWthn
    /// <summary>
    /// Description: Physical Downlink Time Correction Information Indication Not Within Threshold
    /// Version:     1
    /// </summary>
    [DisplayName("Physical DT Corr Info Ind Not Within")]
    [MessageAttribute(MessageIdentity.dtCorrInfoIndNotWthn)]
    [MessagePath("Mode Reports;HiSilicon;LTE/TDS Status;LTE Messages")]
    [ParentMessageAttribute(811204609, typeof(HiSiliconReportedDataMessage))]
    [global::System.Serializable]
    [global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class PhyDtCorrInfoIndNotWthn : HiSiliconReportedDataMessage
    {

        /// <summary>
        /// Does no lookup of its own: cursor and context are ignored and InternalCreateMessage is
        /// always asked for this exact type, so this class ends its branch of the hierarchy.
        /// </summary>
        protected new static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return (DecodedMessage.InternalCreateMessage(manager, data, typeof(PhyDtCorrInfoIndNotWthn)));
        }

        /// <summary>
        /// Factory the framework can call with an identity and frame; it only forwards to the
        /// protected constructor, so nothing is decoded at construction.
        /// </summary>
        protected static new Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new PhyDtCorrInfoIndNotWthn(identity , data);
        }

        /// <summary>
        /// Constructor for PhyDtCorrInfoIndNotWthn
        /// </summary>
        /// <param name="identity">MessageIdentity</param>
        /// <param name="data">Frame</param>
        protected PhyDtCorrInfoIndNotWthn(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }

        /// <summary>
        /// Decode the message
        /// </summary>
        /// <param name="frame">DataFrame</param>
        /// <param name="cursor">Cursor</param>
        /// <param name="context">DecoderContext</param>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            // There are no fields of its own, so decoding is entirely the base message's and the
            // cursor ends wherever the base leaves it.
            base.DecodeMessage(frame, cursor, context);
        }
    } //class
    #endregion //Message

    #region Hierarcy: 20 HiSiliconCommandRequestMessage
    /// <summary>
    ///   Description:	HiSilicon command request message
    ///   Version   :	1
    /// </summary>
    [MessageAttribute(MessageIdentity.hiSiliconCommandRequestMessage)]
    [MessagePath("Mode Reports;HiSilicon")]
    [ParentMessageAttribute(1, typeof(HiSiliconMessage))]
    [global::System.Serializable]
    public class HiSiliconCommandRequestMessage : HiSiliconMessage
    {
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            // The base decode runs first so the cursor sits at this header; the three reads below
            // then take 4, 2 and 2 bytes, 8 bytes in all, little-endian.
            base.DecodeMessage(frame, cursor, context);

            uint messageType = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            ushort messageId = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            ushort messageLength = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);

            // The header values are applied only after all three reads, so subclasses calling this
            // base have them set before reading their own fields.
            this.SetBasicMessageProperties(messageType, messageId, messageLength);
        }

        /// <summary>
        /// Chooses the concrete request type: reads the command id, asks InternalIdentifyMessage
        /// for a type registered under this class for that id, and otherwise builds a plain
        /// HiSiliconCommandRequestMessage.
        /// </summary>
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame frame,
            MessageIdentificationContext context)
        {
            // The frame must be a DataFrame: with 'as', any other frame leaves dataFrame null and
            // its next use throws.
            DataFrame dataFrame = frame as DataFrame;
            if (cursor == null)
            {
                // Without a caller cursor, a new one is made over the whole frame length, so
                // reading starts at the frame's beginning.
                cursor = new Cursor<byte> (dataFrame.Length, false);
            }

            int commandId = (int)DataBitConverter.ToUInt32LittleEndian(dataFrame.Data, cursor);
            // Skips a further 32 bits before the lookup, so the cursor handed to
            // InternalIdentifyMessage no longer points at the command id.
            cursor.BitPosition += 32;
            // The command id is cast to int and used for the lookup; the power headroom request
            // below, for example, is declared under 516 with this class as its parent.
            Message message = DecodedMessage.InternalIdentifyMessage(manager, frame, cursor, typeof(HiSiliconCommandRequestMessage), context, commandId);

            if (message == null)
            {
                // Fallback when no subclass matches, so unrecognised command ids still produce a
                // generic request.
                message = DecodedMessage.InternalCreateMessage(manager, dataFrame, typeof(HiSiliconCommandRequestMessage));
            }
            return message;
        }

        protected new static Message CreateMessage(MessageIdentity identity, Frame frame)
        {
            return new HiSiliconCommandRequestMessage(identity, frame);
        }

        protected HiSiliconCommandRequestMessage(MessageIdentity identity, Frame frame)
            : base(identity, frame)
        {
        }
    }
    #endregion

    #region Hierarcy: 65361 HiSiliconPowerHeadroomInfoRequest
    /// <summary>
    /// Description: Power Headroom Info Request
    /// Version:     1
    /// </summary>
    [DisplayName("Power Headroom Info Request")]
    [MessageAttribute(MessageIdentity.powerHeadroomInfoRequest)]
    [MessagePath("Mode Reports;HiSilicon;LTE/TDS Status;LTE SingleMode Messages")]
    [ParentMessageAttribute(516, typeof(HiSiliconCommandRequestMessage))]
    [global::System.Serializable]
    [global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class HiSiliconPowerHeadroomInfoRequest : HiSiliconCommandRequestMessage
    {

        /// <summary>
        /// Backing field for MessageId, the first 32-bit value after the request header; its export
        /// column is marked invisible, unlike the other two fields.
        /// </summary>
        private System.UInt32 messageId;
        /// <summary>
        /// Command Message Id
        /// </summary>
        [DescriptionAttribute("Command Message Id")]
        [DisplayName("Command Message Id")]
        [ExcelExport("Command Message Id", Visibility.Invisible)]
        public System.UInt32 MessageId
        {
            get 
            { 
                return this.messageId; 
            }
            // Setters are internal, so values are assigned by DecodeMessage inside this assembly
            // rather than by users of the message.
            internal set 
            { 
                this.messageId = value; 
            } 
        } 

        /// <summary>
        /// start switch
        /// </summary>
        private StartSwitch16 startSwitch;
        /// <summary>
        /// Start switch
        /// </summary>
        [DescriptionAttribute("Start switch")]
        [DisplayName("Start switch")]
        [ExcelExport("Start switch", Visibility.Visible)]
        [TrendingInformation(TrendingCapability.Allowed, "StartSwitch", AggregationType.None, Visibility.Visible)]
        [DisplaySummaryInfo("Start switch: {StartSwitch}", Order=0)]
        [LegendInfo("Start switch", LegendType.Information)]
        [Scale("Start switch", PlotScaleType.Linear)]
        [ValueDescription("0: Stop\r\n1: Start\r\n", Enum="StartSwitch16", ValueType=typeof(StartSwitch16))]
        public StartSwitch16 StartSwitch
        {
            get 
            { 
                return this.startSwitch; 
            }
            internal set 
            { 
                this.startSwitch = value; 
            } 
        } 

        /// <summary>
        /// Backing field for ReportPeriod; values outside 200..2000 are kept as read and only
        /// flagged by DecodeMessage.
        /// </summary>
        private System.UInt16 reportPeriod;
        /// <summary>
        /// Power Headroom report period
        /// </summary>
        [DescriptionAttribute("Power Headroom report period")]
        [DisplayName("Power Headroom report period")]
        [ExcelExport("Power Headroom report period", Visibility.Visible)]
        [TrendingInformation(TrendingCapability.Allowed, "ReportPeriod", AggregationType.None, Visibility.Visible)]
        [DisplaySummaryInfo("Power Headroom report period: {ReportPeriod}", Order=1)]
        [LegendInfo("Power Headroom report period", LegendType.Information)]
        [Scale("Power Headroom report period", PlotScaleType.Linear)]
        public System.UInt16 ReportPeriod
        {
            get 
            { 
                return this.reportPeriod; 
            }
            internal set 
            { 
                this.reportPeriod = value; 
            } 
        } 

        /// <summary>
        /// Always creates this class and reads nothing; selecting it is left to the parent's
        /// identification.
        /// </summary>
        protected new static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return (DecodedMessage.InternalCreateMessage(manager, data, typeof(HiSiliconPowerHeadroomInfoRequest)));
        }

        protected static new Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new HiSiliconPowerHeadroomInfoRequest(identity , data);
        }

        /// <summary>
        /// Constructor for HiSiliconPowerHeadroomInfoRequest
        /// </summary>
        /// <param name="identity">MessageIdentity</param>
        /// <param name="data">Frame</param>
        protected HiSiliconPowerHeadroomInfoRequest(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }

        /// <summary>
        /// Decode the message
        /// </summary>
        /// <param name="frame">DataFrame</param>
        /// <param name="cursor">Cursor</param>
        /// <param name="context">DecoderContext</param>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            // The base decode consumes the 8-byte request header first; the three fields below
            // follow it as 4 + 2 + 2 bytes, with StartSwitch taken as a 16-bit value and cast to
            // StartSwitch16.
            base.DecodeMessage(frame, cursor, context);
    
            // decode field: MessageId (The data type is UInt32 Little Endian)
            MessageId = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
    
            // decode field: StartSwitch (The data type is StartSwitch16 Enum)
            StartSwitch = (StartSwitch16)DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 16);
    
            // decode field: ReportPeriod (The data type is UInt16 Little Endian)
            ReportPeriod = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor); 
					// The check is inclusive and only warns: ReportPeriod 150 or 2500 adds a
					// range-fault warning and the value is still kept, while 200 and 2000 pass.
					// The reported span BitPosition-16 to BitPosition-1 covers the 16 bits just
					// read, which relies on the read having moved the cursor past ReportPeriod.
					if (this.ReportPeriod < 200 || this.ReportPeriod > 2000)
					{
						context.AddRangeFaultWarning("ReportPeriod", this.ReportPeriod, "200..2000", cursor.BitPosition - 16, cursor.BitPosition - 1);
					} 
    
        } //end DecodeMessage() 
    } //class 
    #endregion //Message

    #region Hierarcy: 64165 L2RlcRetxTimesFull
    /// <summary>
    /// Description: L2 Wireless Transmission Retransmission Times Full
    /// Version:     1
    /// </summary>
    [DisplayName("L2 RLC Retx Times Full")]
    [MessageAttribute(MessageIdentity.l2RlcRetxTimesFull)]
    [MessagePath("Mode Reports;HiSilicon;LTE/TDS Status;LTE Event Messages")]
    [ParentMessageAttribute(66981, typeof(HiSiliconReportedDataMessage))]
    [global::System.Serializable]
    [global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class HiSiliconL2RlcRetxTimesFull : HiSiliconReportedDataMessage
    {

        /// <summary>
        /// Same pattern as the other event types: no bytes are inspected and this class is always
        /// created.
        /// </summary>
        protected new static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return (DecodedMessage.InternalCreateMessage(manager, data, typeof(HiSiliconL2RlcRetxTimesFull)));
        }

        protected static new Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new HiSiliconL2RlcRetxTimesFull(identity , data);
        }

        /// <summary>
        /// Constructor for HiSiliconL2RlcRetxTimesFull
        /// </summary>
        /// <param name="identity">MessageIdentity</param>
        /// <param name="data">Frame</param>
        protected HiSiliconL2RlcRetxTimesFull(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }

        /// <summary>
        /// Decode the message
        /// </summary>
        /// <param name="frame">DataFrame</param>
        /// <param name="cursor">Cursor</param>
        /// <param name="context">DecoderContext</param>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            // Only the base fields are decoded; this message carries no payload fields of its own.
            base.DecodeMessage(frame, cursor, context);
        }
    } //class
    #endregion //Message

    #region Hierarcy: 64179 L2MacRandomAccessFail
    /// <summary>
    /// Description: L2 Mac Layer Perform Random Access Fail
    /// Version:     1
    /// </summary>
    [DisplayName("L2 MAC Random Access Fail")]
    [MessageAttribute(MessageIdentity.l2MacRandomAccessFail)]
    [MessagePath("Mode Reports;HiSilicon;LTE/TDS Status;LTE Event Messages")]
    [ParentMessageAttribute(66995, typeof(HiSiliconReportedDataMessage))]
    [global::System.Serializable]
    [global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class HiSiliconL2MacRandomAccessFail : HiSiliconReportedDataMessage
    {

        /// <summary>
        /// Always creates this class; which frames reach it is decided by the parent's
        /// identification, under which it is declared with 66995.
        /// </summary>
        protected new static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return (DecodedMessage.InternalCreateMessage(manager, data, typeof(HiSiliconL2MacRandomAccessFail)));
        }

        protected static new Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new HiSiliconL2MacRandomAccessFail(identity , data);
        }

        /// <summary>
        /// Constructor for HiSiliconL2MacRandomAccessFail
        /// </summary>
        /// <param name="identity">MessageIdentity</param>
        /// <param name="data">Frame</param>
        protected HiSiliconL2MacRandomAccessFail(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }

        /// <summary>
        /// Decode the message
        /// </summary>
        /// <param name="frame">DataFrame</param>
        /// <param name="cursor">Cursor</param>
        /// <param name="context">DecoderContext</param>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            // Decoding stops after the base fields, leaving the cursor where the base put it.
            base.DecodeMessage(frame, cursor, context);
        }
    } //class
    #endregion //Message
}
