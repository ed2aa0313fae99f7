using System;
using System.ComponentModel;
using System.Text;
using System.CodeDom.Compiler;

using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Core;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;


namespace NORRIRA.Decoder.Messages.HiSilicon
{
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Message(MessageIdentity.HiSiliconUeTdsDpaMeasurementInformation)]
    [ParentMessage(1879429271, typeof(HiSiliconReportedDataMessage))]
    [DisplayName("TDS DT UE DPA Measurement Information")]
    [MessagePath("Mode Reports;HiSilicon;LTE/TDS Status;TD-SCDMA Messages")]
    public class HiSiliconUeTdsDpaMeasurementInformation : HiSiliconReportedDataMessage
    {
        #region Variables
        private ushort uartBuffSubFn = unchecked((ushort)0);
        private ushort uartBuffState = unchecked((ushort)0);
        private ushort uartBuff504 = unchecked((ushort)0);
        private ushort uartMsgId = unchecked((ushort)0);
        private ushort uartBuffData4 = unchecked((ushort)0);
        private ushort uartBuffData5 = unchecked((ushort)0);
        private ushort currentTimeslot = unchecked((ushort)0);
        private ushort hsscchIscp = unchecked((ushort)0);
        private ushort hsscchCi = unchecked((ushort)0);
        private ushort hsdschRscp = unchecked((ushort)0);
        private ushort hsdschCi = unchecked((ushort)0);
        private ushort hsdschIscp = unchecked((ushort)0);
        private ushort uartBuffData12 = unchecked((ushort)0);
        private ushort uartBuffData13 = unchecked((ushort)0);
        private ushort uartBuffData14 = unchecked((ushort)0);
        private ushort uartBuffData15 = unchecked((ushort)0);
        private ushort uartBuffData16 = unchecked((ushort)0);
        private ushort uartBuffData17 = unchecked((ushort)0);
        private ushort uartBuffData18 = unchecked((ushort)0);
        private ushort uartBuffData19 = unchecked((ushort)0);
        private ushort uartBuffData20 = unchecked((ushort)0);
        private ushort uartBuffData21 = unchecked((ushort)0);
        private ushort uartBuffData22 = unchecked((ushort)0);
        private ushort uartBuffData23 = unchecked((ushort)0);
        private ushort uartBuffData24 = unchecked((ushort)0);
        private ushort uartBuffData25 = unchecked((ushort)0);
        private ushort uartBuffData26 = unchecked((ushort)0);
        private ushort uartBuffData27 = unchecked((ushort)0);
        private ushort uartBuffData28 = unchecked((ushort)0);
        private ushort uartBuffData29 = unchecked((ushort)0);
        private ushort uartBuffData30 = unchecked((ushort)0);
        private ushort uartBuffData31 = unchecked((ushort)0);
        private ushort uartBuffData32 = unchecked((ushort)0);
        private ushort uartBuffData33 = unchecked((ushort)0);
        private ushort uartBuffData34 = unchecked((ushort)0);
        private ushort uartBuffData35 = unchecked((ushort)0);
        #endregion Variables

        #region Constructors
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(HiSiliconUeTdsDpaMeasurementInformation));    
        }
        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new HiSiliconUeTdsDpaMeasurementInformation(identity, data);
        }
        protected HiSiliconUeTdsDpaMeasurementInformation(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }

        #endregion Constructors

        #region Properties

        /// <summary>
        /// <para>Minumum Length:  2 </para>
        /// <para>Maximum Length:  2 </para>
        /// </summary>
        public ushort UartBuffSubFn
        {
            get
            {
                return this.uartBuffSubFn;
            }
            internal set
            {
                this.uartBuffSubFn = value;
            }
        }
        /// <summary>
        /// <para>Minumum Length:  2 </para>
        /// <para>Maximum Length:  2 </para>
        /// </summary>
        public ushort UartBuffState
        {
            get
            {
                return this.uartBuffState;
            }
            internal set
            {
                this.uartBuffState = value;
            }
        }
        /// <summary>
        /// <para>Minumum Length:  2 </para>
        /// <para>Maximum Length:  2 </para>
        /// </summary>
        public ushort UartBuff504
        {
            get
            {
                return this.uartBuff504;
            }
            internal set
            {
                this.uartBuff504 = value;
            }
        }
        /// <summary>
        /// <para>Minumum Length:  2 </para>
        /// <para>Maximum Length:  2 </para>
        /// </summary>
        public ushort UartMsgId
        {
            get
            {
                return this.uartMsgId;
            }
            internal set
            {
                this.uartMsgId = value;
            }
        }
        /// <summary>
        /// <para>Minumum Length:  2 </para>
        /// <para>Maximum Length:  2 </para>
        /// </summary>
        public ushort UartBuffData4
        {
            get
            {
                return this.uartBuffData4;
            }
            internal set
            {
                this.uartBuffData4 = value;
            }
        }
        /// <summary>
        /// <para>Minumum Length:  2 </para>
        /// <para>Maximum Length:  2 </para>
        /// </summary>
        public ushort UartBuffData5
        {
            get
            {
                return this.uartBuffData5;
            }
            internal set
            {
                this.uartBuffData5 = value;
            }
        }
        /// <summary>
        /// <para>Minumum Length:  2 </para>
        /// <para>Maximum Length:  2 </para>
        /// </summary>
        public ushort CurrentTimeslot
        {
            get
            {
                return this.currentTimeslot;
            }
            internal set
            {
                this.currentTimeslot = value;
            }
        }
        /// <summary>
        /// <para>Minumum Length:  2 </para>
        /// <para>Maximum Length:  2 </para>
        /// </summary>
        public ushort HsscchIscp
        {
            get
            {
                return this.hsscchIscp;
            }
            internal set
            {
                this.hsscchIscp = value;
            }
        }
        /// <summary>
        /// <para>Minumum Length:  2 </para>
        /// <para>Maximum Length:  2 </para>
        /// </summary>
        public ushort HsscchCi
        {
            get
            {
                return this.hsscchCi;
            }
            internal set
            {
                this.hsscchCi = value;
            }
        }
        /// <summary>
        /// <para>Minumum Length:  2 </para>
        /// <para>Maximum Length:  2 </para>
        /// </summary>
        public ushort HsdschRscp
        {
            get
            {
                return this.hsdschRscp;
            }
            internal set
            {
                this.hsdschRscp = value;
            }
        }
        /// <summary>
        /// <para>Minumum Length:  2 </para>
        /// <para>Maximum Length:  2 </para>
        /// </summary>
        public ushort HsdschCi
        {
            get
            {
                return this.hsdschCi;
            }
            internal set
            {
                this.hsdschCi = value;
            }
        }
        /// <summary>
        /// <para>Minumum Length:  2 </para>
        /// <para>Maximum Length:  2 </para>
        /// </summary>
        public ushort HsdschIscp
        {
            get
            {
                return this.hsdschIscp;
            }
            internal set
            {
                this.hsdschIscp = value;
            }
        }
        /// <summary>
        /// <para>Minumum Length:  2 </para>
        /// <para>Maximum Length:  2 </para>
        /// </summary>
        public ushort UartBuffData12
        {
            get
            {
                return this.uartBuffData12;
            }
            internal set
            {
                this.uartBuffData12 = value;
            }
        }
        /// <summary>
        /// <para>Minumum Length:  2 </para>
        /// <para>Maximum Length:  2 </para>
        /// </summary>
        public ushort UartBuffData13
        {
            get
            {
                return this.uartBuffData13;
            }
            internal set
            {
                this.uartBuffData13 = value;
            }
        }
        /// <summary>
        /// <para>Minumum Length:  2 </para>
        /// <para>Maximum Length:  2 </para>
        /// </summary>
        public ushort UartBuffData14
        {
            get
            {
                return this.uartBuffData14;
            }
            internal set
            {
                this.uartBuffData14 = value;
            }
        }
        /// <summary>
        /// <para>Minumum Length:  2 </para>
        /// <para>Maximum Length:  2 </para>
        /// </summary>
        public ushort UartBuffData15
        {
            get
            {
                return this.uartBuffData15;
            }
            internal set
            {
                this.uartBuffData15 = value;
            }
        }
        /// <summary>
        /// <para>Minumum Length:  2 </para>
        /// <para>Maximum Length:  2 </para>
        /// </summary>
        public ushort UartBuffData16
        {
            get
            {
                return this.uartBuffData16;
            }
            internal set
            {
                this.uartBuffData16 = value;
            }
        }
        /// <summary>
        /// <para>Minumum Length:  2 </para>
        /// <para>Maximum Length:  2 </para>
        /// </summary>
        public ushort UartBuffData17
        {
            get
            {
                return this.uartBuffData17;
            }
            internal set
            {
                this.uartBuffData17 = value;
            }
        }
        /// <summary>
        /// <para>Minumum Length:  2 </para>
        /// <para>Maximum Length:  2 </para>
        /// </summary>
        public ushort UartBuffData18
        {
            get
            {
                return this.uartBuffData18;
            }
            internal set
            {
                this.uartBuffData18 = value;
            }
        }
        /// <summary>
        /// <para>Minumum Length:  2 </para>
        /// <para>Maximum Length:  2 </para>
        /// </summary>
        public ushort UartBuffData19
        {
            get
            {
                return this.uartBuffData19;
            }
            internal set
            {
                this.uartBuffData19 = value;
            }
        }
        /// <summary>
        /// <para>Minumum Length:  2 </para>
        /// <para>Maximum Length:  2 </para>
        /// </summary>
        public ushort UartBuffData20
        {
            get
            {
                return this.uartBuffData20;
            }
            internal set
            {
                this.uartBuffData20 = value;
            }
        }
        /// <summary>
        /// <para>Minumum Length:  2 </para>
        /// <para>Maximum Length:  2 </para>
        /// </summary>
        public ushort UartBuffData21
        {
            get
            {
                return this.uartBuffData21;
            }
            internal set
            {
                this.uartBuffData21 = value;
            }
        }
        /// <summary>
        /// <para>Minumum Length:  2 </para>
        /// <para>Maximum Length:  2 </para>
        /// </summary>
        public ushort UartBuffData22
        {
            get
            {
                return this.uartBuffData22;
            }
            internal set
            {
                this.uartBuffData22 = value;
            }
        }
        /// <summary>
        /// <para>Minumum Length:  2 </para>
        /// <para>Maximum Length:  2 </para>
        /// </summary>
        public ushort UartBuffData23
        {
            get
            {
                return this.uartBuffData23;
            }
            internal set
            {
                this.uartBuffData23 = value;
            }
        }
        /// <summary>
        /// <para>Minumum Length:  2 </para>
        /// <para>Maximum Length:  2 </para>
        /// </summary>
        public ushort UartBuffData24
        {
            get
            {
                return this.uartBuffData24;
            }
            internal set
            {
                this.uartBuffData24 = value;
            }
        }
        /// <summary>
        /// <para>Minumum Length:  2 </para>
        /// <para>Maximum Length:  2 </para>
        /// </summary>
        public ushort UartBuffData25
        {
            get
            {
                return this.uartBuffData25;
            }
            internal set
            {
                this.uartBuffData25 = value;
            }
        }
        /// <summary>
        /// <para>Minumum Length:  2 </para>
        /// <para>Maximum Length:  2 </para>
        /// </summary>
        public ushort UartBuffData26
        {
            get
            {
                return this.uartBuffData26;
            }
            internal set
            {
                this.uartBuffData26 = value;
            }
        }
        /// <summary>
        /// <para>Minumum Length:  2 </para>
        /// <para>Maximum Length:  2 </para>
        /// </summary>
        public ushort UartBuffData27
        {
            get
            {
                return this.uartBuffData27;
            }
            internal set
            {
                this.uartBuffData27 = value;
            }
        }
        /// <summary>
        /// <para>Minumum Length:  2 </para>
        /// <para>Maximum Length:  2 </para>
        /// </summary>
        public ushort UartBuffData28
        {
            get
            {
                return this.uartBuffData28;
            }
            internal set
            {
                this.uartBuffData28 = value;
            }
        }
        /// <summary>
        /// <para>Minumum Length:  2 </para>
        /// <para>Maximum Length:  2 </para>
        /// </summary>
        public ushort UartBuffData29
        {
            get
            {
                return this.uartBuffData29;
            }
            internal set
            {
                this.uartBuffData29 = value;
            }
        }
        /// <summary>
        /// <para>Minumum Length:  2 </para>
        /// <para>Maximum Length:  2 </para>
        /// </summary>
        public ushort UartBuffData30
        {
            get
            {
                return this.uartBuffData30;
            }
            internal set
            {
                this.uartBuffData30 = value;
            }
        }
        /// <summary>
        /// <para>Minumum Length:  2 </para>
        /// <para>Maximum Length:  2 </para>
        /// </summary>
        public ushort UartBuffData31
        {
            get
            {
                return this.uartBuffData31;
            }
            internal set
            {
                this.uartBuffData31 = value;
            }
        }
        /// <summary>
        /// <para>Minumum Length:  2 </para>
        /// <para>Maximum Length:  2 </para>
        /// </summary>
        public ushort UartBuffData32
        {
            get
            {
                return this.uartBuffData32;
            }
            internal set
            {
                this.uartBuffData32 = value;
            }
        }
        /// <summary>
        /// <para>Minumum Length:  2 </para>
        /// <para>Maximum Length:  2 </para>
        /// </summary>
        public ushort UartBuffData33
        {
            get
            {
                return this.uartBuffData33;
            }
            internal set
            {
                this.uartBuffData33 = value;
            }
        }
        /// <summary>
        /// <para>Minumum Length:  2 </para>
        /// <para>Maximum Length:  2 </para>
        /// </summary>
        public ushort UartBuffData34
        {
            get
            {
                return this.uartBuffData34;
            }
            internal set
            {
                this.uartBuffData34 = value;
            }
        }
        /// <summary>
        /// <para>Minumum Length:  2 </para>
        /// <para>Maximum Length:  2 </para>
        /// </summary>
        public ushort UartBuffData35
        {
            get
            {
                return this.uartBuffData35;
            }
            internal set
            {
                this.uartBuffData35 = value;
            }
        }
        #endregion Properties

        #region Internal Decode Method
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {   
            base.DecodeMessage(frame, cursor, context);
            UartBuffSubFn = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            UartBuffState = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            UartBuff504 = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            UartMsgId = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            UartBuffData4 = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            UartBuffData5 = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            CurrentTimeslot = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            HsscchIscp = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            HsscchCi = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            HsdschRscp = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            HsdschCi = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            HsdschIscp = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            UartBuffData12 = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            UartBuffData13 = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            UartBuffData14 = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            UartBuffData15 = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            UartBuffData16 = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            UartBuffData17 = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            UartBuffData18 = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            UartBuffData19 = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            UartBuffData20 = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            UartBuffData21 = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            UartBuffData22 = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            UartBuffData23 = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            UartBuffData24 = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            UartBuffData25 = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            UartBuffData26 = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            UartBuffData27 = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            UartBuffData28 = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            UartBuffData29 = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            UartBuffData30 = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            UartBuffData31 = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            UartBuffData32 = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            UartBuffData33 = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            UartBuffData34 = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            UartBuffData35 = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
        }
        #endregion Internal Decode Method
    }
}
