using System;
using System.ComponentModel;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages;
using NORRIRA.IdentityRepository;



using NORRIRA.Business;

namespace NORRIRA.Decoder.Messages.HiSilicon
{
    /// <summary>
    /// HiSiliconGu GSM GPRS Line Chart TTF Info
    /// </summary>
    [MessageAttribute((MessageIdentity)0xFC28)]
    [DisplayName("GPRS Line Chart TTF Info")]
    [MessagePath("Mode Reports;HiSilicon;GU Status;GSM Messages")]
    [Serializable]
    [ParentMessage(22341000, typeof(HiSiliconReportedDataMessage))]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public partial class HiSiliconGuGprsLineChartTtfInfo : HiSiliconReportedDataMessage
    {

        /// <summary>
        /// Identifies this message based on the information from the decoder.
        /// </summary>
        /// <param name="manager">The HirachyManager to use to identify this message.</param>
        /// <param name="cursor">The Cursor pointing to the start of data to decode.</param>
        /// <param name="data">The Frame containing the data to decode.</param>
        /// <param name="context">The MessageIdentificationContext that identifies the context in which the decoder is running (where it is in your various reported data strings.</param>
        [System.Diagnostics.DebuggerStepThrough()]
        protected new static NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(HiSiliconGuGprsLineChartTtfInfo));
        }
        /// <summary>
        /// Called by the MessageHierarchyFactory to create a new instance of HiSiliconGuGprsLineChartTtfInfo.
        /// </summary>
        /// <returns>An instance of HiSiliconGuGprsLineChartTtfInfo in association with the specified MessageIdentity.</returns>
        [System.Diagnostics.DebuggerStepThrough()]
        protected new static NORRIRA.DataModel.Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new HiSiliconGuGprsLineChartTtfInfo(identity, data);
        }


        /// <summary>
        /// <summary>of Time slots used in the Up link</summary>
        /// </summary>
        private byte timeslotsUsedUplink;
        
        public byte TimeslotsUsed_Uplink
        {
            [System.Diagnostics.DebuggerStepThrough()]
            get
            {
                return this.timeslotsUsedUplink;
            }
            [System.Diagnostics.DebuggerStepThrough()]
            internal set
            {
                this.timeslotsUsedUplink = value;
            }
        }

        /// <summary>
        /// <summary>of Time slots used in the Down link</summary>
        /// </summary>
        private byte timeslotsUsedDownlink;
        
        public byte TimeslotsUsed_Downlink
        {
            [System.Diagnostics.DebuggerStepThrough()]
            get
            {
                return this.timeslotsUsedDownlink;
            }
            [System.Diagnostics.DebuggerStepThrough()]
            internal set
            {
                this.timeslotsUsedDownlink = value;
            }
        }

        /// <summary>
        /// <summary>of Current CS in the up link</summary>
        /// </summary>
        private byte currentCsUplink;
        
        public byte CurrentCS_Uplink
        {
            [System.Diagnostics.DebuggerStepThrough()]
            get
            {
                return this.currentCsUplink;
            }
            [System.Diagnostics.DebuggerStepThrough()]
            internal set
            {
                this.currentCsUplink = value;
            }
        }

        /// <summary>
        /// <summary>of Current CS in the Down link</summary>
        /// </summary>
        private byte currentCsDownlink;
        
        public byte CurrentCS_Downlink
        {
            [System.Diagnostics.DebuggerStepThrough()]
            get
            {
                return this.currentCsDownlink;
            }
            [System.Diagnostics.DebuggerStepThrough()]
            internal set
            {
                this.currentCsDownlink = value;
            }
        }

        /// <summary>
        /// <summary>of Current MCS n the up link</summary>
        /// </summary>
        private byte currentMcsUplink;
        
        public byte CurrentMCS_Uplink
        {
            [System.Diagnostics.DebuggerStepThrough()]
            get
            {
                return this.currentMcsUplink;
            }
            [System.Diagnostics.DebuggerStepThrough()]
            internal set
            {
                this.currentMcsUplink = value;
            }
        }

        /// <summary>
        /// <summary>of Current MCS n the Down link</summary>
        /// </summary>
        private byte currentMcsDownlink;
        
        public byte CurrentMCS_Downlink
        {
            [System.Diagnostics.DebuggerStepThrough()]
            get
            {
                return this.currentMcsDownlink;
            }
            [System.Diagnostics.DebuggerStepThrough()]
            internal set
            {
                this.currentMcsDownlink = value;
            }
        }

        /// <summary>
        /// Decodes the message.
        /// </summary>
        /// <param name="frame">The frame containing the data to decode.</param>
        /// <param name="cursor">The cursor pointing to the start of the data to decode.</param>
        /// <param name="context">The IDecoderContext describing the context of the decode request.</param>
        [System.Diagnostics.DebuggerStepThrough()]
        protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            
            // byte member TimeslotsUsed_Uplink
            this.TimeslotsUsed_Uplink = NORRIRA.DataModel.DataBitConverter.ToByteLittleEndian(frame.Data, cursor);// UInt8
            // byte member TimeslotsUsed_Downlink
            this.TimeslotsUsed_Downlink = NORRIRA.DataModel.DataBitConverter.ToByteLittleEndian(frame.Data, cursor);// UInt8
            // byte member CurrentCS_Uplink
            this.CurrentCS_Uplink = NORRIRA.DataModel.DataBitConverter.ToByteLittleEndian(frame.Data, cursor);// UInt8
            // byte member CurrentCS_Downlink
            this.CurrentCS_Downlink = NORRIRA.DataModel.DataBitConverter.ToByteLittleEndian(frame.Data, cursor);// UInt8
            // byte member CurrentMCS_Uplink
            this.CurrentMCS_Uplink = NORRIRA.DataModel.DataBitConverter.ToByteLittleEndian(frame.Data, cursor);// UInt8
            // byte member CurrentMCS_Downlink
            this.CurrentMCS_Downlink = NORRIRA.DataModel.DataBitConverter.ToByteLittleEndian(frame.Data, cursor);// UInt8
        }
    }
}
