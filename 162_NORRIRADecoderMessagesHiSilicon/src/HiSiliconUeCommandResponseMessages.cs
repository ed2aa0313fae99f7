/*
 * Decodes HiSilicon command responses: HiSiliconCommandResponseMessage reads the response header,
 * picks a concrete response type and records the hardware timestamp, alongside a GPRS confirmation
 * derived from it and a TD-SCDMA BLER report under HiSiliconReportedDataMessage. Identification
 * reads the command id and a result byte, tries a child lookup by command id, then a second lookup
 * under UeCommandResponseMessageId when that byte is 0x10, and finally builds the base type. Once
 * a message exists its decoder context receives the timestamp in milliseconds. DecodeMessage later
 * reads type, result code, timestamp, id and length and sets the basic properties.
 */
#region Using Directives

using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Text;

using NORRIRA.Core;
using NORRIRA.Core.Trace;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Framework.Persistence.Saving;
using NORRIRA.IdentityRepository;
using System.Resources;

#endregion

namespace NORRIRA.Decoder.Messages.HiSilicon
{
    #region Hierarcy: 21 HiSiliconCommandResponseMessage
    /// <summary>
    ///   Description:	HiSilicon command response message
    ///   Version   :	1
    /// </summary>
    [MessageAttribute(MessageIdentity.hiSiliconCommandResponseMessage)]
    [MessagePath("Mode Reports;HiSilicon")]
    [ParentMessageAttribute(2, typeof(HiSiliconMessage))]
    [global::System.Serializable]
    public class HiSiliconCommandResponseMessage : HiSiliconMessage
    {
        /// <summary>
        /// Second lookup key, 0x0201 (513), tried only when the command-id lookup finds nothing and
        /// the result byte read during identification is 0x10.
        /// </summary>
        private const int UeCommandResponseMessageId = 0x0201;

        /// <summary>
        /// The command result code
        /// </summary>
        private ResultCode resultCode;
        /// <summary>
        /// The command result code
        /// </summary>
        public ResultCode ResultCode
        {
            get { return this.resultCode; }
            // Success, ResponseTimeout and Unauthorized are stored silently; any other value,
            // including numbers that match no ResultCode member, is still stored but writes a
            // verbose decoder trace with the command id and the value's text.
            private set
            {
                this.resultCode = value;

                if (value == ResultCode.Success)
                {
                }
                else if (value == ResultCode.ResponseTimeout)
                {     
                }
                else if (value == ResultCode.Unauthorized)
                {
                }
                else
                {
                    Tracer.Write(TraceCategory.Decoder, TraceEventType.Verbose, Resources.UnrecognizedHisiliconResultCodeForMsgIdFormat,
                        new object[] { this.CommandId , value.ToString() });
                }
            }
        }
        /// <summary>
        /// The message hardware timestamp
        /// </summary>
        private ulong hardwareTimestamp;
        /// <summary>
        /// The message hardware timestamp
        /// </summary>
        public UInt64 HardwareTimestamp
        {
            get
            {
                return this.hardwareTimestamp;
            }

            private set
            {
                this.hardwareTimestamp = value;
            }
        }
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            // After the base decode the header is read as 4 + 4 + 8 + 2 + 2 = 20 bytes, all
            // little-endian; result code and timestamp go through their private setters, so an
            // unknown result code is traced here.
            base.DecodeMessage(frame, cursor, context);

            uint messageType = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            // An enum cast does not check range, so any 32-bit value is accepted and decoding does
            // not fail on an unknown code.
            this.ResultCode = (ResultCode)DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            this.HardwareTimestamp = DataBitConverter.ToUInt64LittleEndian(frame.Data, cursor);
            ushort messageId = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            ushort messageLength = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            // Type, id and length are held in locals and applied together only after the timestamp
            // and result code have been read.
            this.SetBasicMessageProperties(messageType, messageId, messageLength);
    }

        /// <summary>
        /// Reads ahead without decoding: the command id, the hardware timestamp and a one-byte
        /// result code. It returns the first match of a lookup by command id, a lookup by
        /// UeCommandResponseMessageId, or a plain HiSiliconCommandResponseMessage.
        /// </summary>
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame frame, 
            MessageIdentificationContext context)
        {
            // A direct cast, so a frame that is not a DataFrame throws an InvalidCastException
            // here.
            DataFrame dataFrame = (DataFrame)frame;
            if (cursor == null)
            {
                // Without a caller cursor, reading starts at the beginning of the frame.
                cursor = new Cursor<byte> (dataFrame.Length, false);                
            }

            int commandId = (int)DataBitConverter.ToUInt32LittleEndian(dataFrame.Data, cursor);
            // Skips 32 bits after the command id before the timestamp read.
            cursor.BitPosition += 32;

            ulong hardwareTimestamp = DataBitConverter.ToUInt64LittleEndian(dataFrame.Data, cursor);

            byte ueCoreResultCode = DataBitConverter.ToByteLittleEndian(dataFrame.Data, cursor);
            // Skips 24 bits after the result byte, so the lookups receive a cursor a whole 32 bits
            // past where the byte started.
            cursor.BitPosition += 24;

            Message message = DecodedMessage.InternalIdentifyMessage(manager, frame, cursor, typeof(HiSiliconCommandResponseMessage), context, commandId);

            // The fixed-id lookup is a second chance: it runs only if the first lookup returned
            // null and the byte is 0x10; with any other byte an unmatched command id goes straight
            // to the generic fallback.
            if (message == null && ueCoreResultCode == 0x10)
            {
                message = DecodedMessage.InternalIdentifyMessage(manager, frame, cursor, typeof(HiSiliconCommandResponseMessage), context, UeCommandResponseMessageId);
            }

            if (message == null)
            {
                 // Generic fallback, so responses with no registered subclass are still produced
                 // as the base type.
                 message = DecodedMessage.InternalCreateMessage(manager, dataFrame, typeof(HiSiliconCommandResponseMessage));
            }

            // The timestamp read during identification is converted to milliseconds and written
            // into the chosen message's decoder context, whichever of the three paths produced it;
            // the cast expects a DecodedMessage.
            if (message != null)
            {
                // Update the IE: HardwareTimestamp
                double timestampMilliseconds = HardwareTimestampCalculator.ConvertHardwareTimestampToMilliseconds(hardwareTimestamp);
                ((DecodedMessage)message).Context.SetInformationElementDouble(DecoderContextInformationDouble.HardwareTimestamp, timestampMilliseconds);
            }
             
            return message; 
        
        }

        protected new static Message CreateMessage(MessageIdentity identity, Frame frame)
        {
            return new HiSiliconCommandResponseMessage(identity, frame);
        }

        protected HiSiliconCommandResponseMessage(MessageIdentity identity, Frame frame)
            : base(identity, frame)
        {
        } 
        
        #endregion
    }

    #region Hierarcy: 64548 GuGprsRlcDataThroughputDownlinkConfirmation
    /// <summary>
    /// Description: GPRS Rlc Data Throughput Downlink Confirmation
    /// Version:     1
    /// </summary>
    [DisplayName("GPRS RLC Data Throughput Downlink Confirmation")]
    [MessageAttribute(MessageIdentity.guGprsRlcDataThroughputDownlinkConfirmation)]
    [MessagePath("Mode Reports;HiSilicon;GU Status;GSM Messages")]
    [ParentMessageAttribute(22144356, typeof(HiSiliconCommandResponseMessage))]
    [global::System.Serializable]
    [global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public partial class HiSiliconGuGprsRlcDataThroughputDownlinkConfirmation : HiSiliconCommandResponseMessage
    {

        /// <summary>
        /// Always creates this class and adds no lookup of its own; reaching it depends on the
        /// parent's identification.
        /// </summary>
        protected new static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return (DecodedMessage.InternalCreateMessage(manager, data, typeof(HiSiliconGuGprsRlcDataThroughputDownlinkConfirmation)));
        }

        protected static new Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new HiSiliconGuGprsRlcDataThroughputDownlinkConfirmation(identity , data);
        }

        /// <summary>
        /// Decode the message
        /// </summary>
        /// <param name="frame">DataFrame</param>
        /// <param name="cursor">Cursor</param>
        /// <param name="context">DecoderContext</param>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            // No payload fields: decoding stops after the 20-byte response header read by the
            // base.
            base.DecodeMessage(frame, cursor, context);
        }
    } //class
    #endregion //Message

    #region Hierarcy: 65049 UeTdsUeDpchBlerInformation
    /// <summary>
    /// Description: TD-SCDMA Dpch Bler Information
    /// Version:     1
    /// </summary>
    [DisplayName("TDS DT Dpch Bler Information")]
    [MessageAttribute(MessageIdentity.ueTdsUeDpchBlerInformation)]
    [MessagePath("Mode Reports;HiSilicon;LTE/TDS Status;TD-SCDMA Messages")]
    [ParentMessageAttribute(1879408641, typeof(HiSiliconReportedDataMessage))]
    [global::System.Serializable]
    [global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class HiSiliconUeTdsUeDpchBlerInformation : HiSiliconReportedDataMessage
    {

        /// <summary>
        /// Dpch Bler result of the last 200 time slot
        /// </summary>
        private NORRIRA.Decoder.Messages.HiSilicon.IeDpchBlerInfo dpchBlerInfo;
        /// <summary>
        /// Dpch Bler result of the last 200 time slot
        /// </summary>
        [DescriptionAttribute("Dpch Bler result of the last 200 time slot")]
        [DisplayName("Dpch Bler Info")]
        [ExcelExport("Dpch Bler Info", Visibility.Visible)]
        [TrendingInformation(TrendingCapability.Allowed, "DpchBlerInfo", AggregationType.None, Visibility.Visible)]
        [DisplaySummaryInfo("Dpch Bler Info: {DpchBlerInfo}", Order=2)]
        [LegendInfo("Dpch Bler Info", LegendType.Information)]
        [Scale("Dpch Bler Info", PlotScaleType.Linear)]
        public NORRIRA.Decoder.Messages.HiSilicon.IeDpchBlerInfo DpchBlerInfo
        {
            get 
            { 
                return this.dpchBlerInfo; 
            }
            internal set 
            { 
                this.dpchBlerInfo = value; 
            } 
        } 

        /// <summary>
        /// Always creates this type; no bytes are inspected.
        /// </summary>
        protected new static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return (DecodedMessage.InternalCreateMessage(manager, data, typeof(HiSiliconUeTdsUeDpchBlerInformation)));
        }

        protected static new Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new HiSiliconUeTdsUeDpchBlerInformation(identity , data);
        }

        /// <summary>
        /// Constructor for HiSiliconUeTdsUeDpchBlerInformation
        /// </summary>
        /// <param name="identity">MessageIdentity</param>
        /// <param name="data">Frame</param>
        protected HiSiliconUeTdsUeDpchBlerInformation(MessageIdentity identity, Frame data)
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
            // Base fields first, then the whole DpchBlerInfo element is decoded from the same
            // cursor, so its reads start right where the base stopped.
            base.DecodeMessage(frame, cursor, context);
    
            // decode the Information Element DpchBlerInfo
    
            IeDpchBlerInfo dpchBlerInfoValue1 = new IeDpchBlerInfo();
            dpchBlerInfoValue1.Decode(frame, cursor, context);
            // Assigned only after Decode returns, so if Decode throws the property keeps its
            // previous value.
            this.DpchBlerInfo = dpchBlerInfoValue1;
    
        }//end DecodeMessage() 
    } //class 
    #endregion //Message
}
