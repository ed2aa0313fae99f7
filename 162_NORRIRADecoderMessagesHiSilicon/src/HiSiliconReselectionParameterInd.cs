using System;
using System.Text;
using System.ComponentModel;
using System.CodeDom.Compiler;

using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;
using NORRIRA.Business;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.HiSilicon;
using NORRIRA.Decoder.Messages.Internal;
using NORRIRA.Decoder.Messages.SharedUtility;


namespace NORRIRA.Decoder.Messages.HiSilicon
{
    [Message(MessageIdentity.HisiReselParamInd), ParentMessageAttribute(22340901, typeof(HiSiliconReportedDataMessage))]
    [MessagePath("Mode Reports;HiSilicon;GU Status;GSM Messages")]
    [Serializable]
    [DisplayName("GSM Reselection Parameter Info")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class HiSiliconReselectionParameterInd : HiSiliconReportedDataMessage
    {
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(HiSiliconReselectionParameterInd));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new HiSiliconReselectionParameterInd(identity, data);
        }

        protected HiSiliconReselectionParameterInd(MessageIdentity identity, Frame data) : base(identity, data)
        {
        }
        private ushort msTxPwrMaxCch;
        public ushort MsTxPwrMaxCch
        {
            get
            {
                
                return this.msTxPwrMaxCch;
            }
            internal set
            {
                
                this.msTxPwrMaxCch = value;
            }
        }
        private short rxlevAccessMin;
        public short RxlevAccessMin
        {
            get
            {
                
                return this.rxlevAccessMin;
            }
            internal set
            {
                
                this.rxlevAccessMin = value;
            }
        }
        private ushort powerOffsetValid;
        public ushort PowerOffsetValid
        {
            get
            {
                
                return this.powerOffsetValid;
            }
            internal set
            {
                
                this.powerOffsetValid = value;
            }
        }
        private PowerOffset powerOffset;
        public PowerOffset PowerOffset
        {
            get
            {
                
                return this.powerOffset;
            }
            internal set
            {
                
                this.powerOffset = value;
            }
        }
        private ushort cellReselHysteresis;
        public ushort CellReselHysteresis
        {
            get
            {
                
                return this.cellReselHysteresis;
            }
            internal set
            {
                
                this.cellReselHysteresis = value;
            }
        }
        private ushort cellReselOffset;
        public ushort CellReselOffset
        {
            get
            {
                
                return this.cellReselOffset;
            }
            internal set
            {
                
                this.cellReselOffset = value;
            }
        }
        private ushort tmpOffset;
        public ushort TmpOffset
        {
            get
            {
                
                return this.tmpOffset;
            }
            internal set
            {
                
                this.tmpOffset = value;
            }
        }
        private ushort penaltyTime;
        public ushort PenaltyTime
        {
            get
            {
                
                return this.penaltyTime;
            }
            internal set
            {
                
                this.penaltyTime = value;
            }
        }
        private Flag cbq;
        public Flag Cbq
        {
            get
            {
                
                return this.cbq;
            }
            internal set
            {
                
                this.cbq = value;
            }
        }
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            
            base.DecodeMessage(frame, cursor, context);
            this.MsTxPwrMaxCch = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            if ((this.MsTxPwrMaxCch > (ushort)31))
            {
                context.AddRangeFaultWarning("MS_TX_PWR_MAX_CCH",this.MsTxPwrMaxCch,"NotExist",(cursor.BitPosition - 16),(cursor.BitPosition - 1));
            }
            this.RxlevAccessMin = DataBitConverter.ToInt16LittleEndian(frame.Data, cursor);
            if ((this.RxlevAccessMin < (short)(-110)))
            {
                context.AddRangeFaultWarning("RXLEV_ACCESS_MIN",this.RxlevAccessMin,"NotExist",(cursor.BitPosition - 16),(cursor.BitPosition - 1));
            }
            else
            {
                if ((this.RxlevAccessMin > (short)(-47)))
                {
                    context.AddRangeFaultWarning("RXLEV_ACCESS_MIN",this.RxlevAccessMin,"NotExist",(cursor.BitPosition - 16),(cursor.BitPosition - 1));
                }
            }
            this.PowerOffsetValid = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            this.PowerOffset = ((NORRIRA.Decoder.Messages.HiSilicon.PowerOffset)(DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 16)));
            this.CellReselHysteresis = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            if ((this.CellReselHysteresis > (ushort)14))
            {
                context.AddRangeFaultWarning("CELL_RESEL_HYSTERESIS",this.CellReselHysteresis,"NotExist",(cursor.BitPosition - 16),(cursor.BitPosition - 1));
            }
            this.CellReselOffset = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            if ((this.CellReselOffset > (ushort)63))
            {
                context.AddRangeFaultWarning("CELL_RESEL_OFFSET",this.CellReselOffset,"NotExist",(cursor.BitPosition - 16),(cursor.BitPosition - 1));
            }
            this.TmpOffset = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            if ((this.TmpOffset > (ushort)7))
            {
                context.AddRangeFaultWarning("TMP_OFFSET",this.TmpOffset,"NotExist",(cursor.BitPosition - 16),(cursor.BitPosition - 1));
            }
            this.PenaltyTime = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            if ((this.PenaltyTime > (ushort)31))
            {
                context.AddRangeFaultWarning("PENALTY_TIME",this.PenaltyTime,"NotExist",(cursor.BitPosition - 16),(cursor.BitPosition - 1));
            }
            this.Cbq = ((NORRIRA.Decoder.Messages.HiSilicon.Flag)(DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 8)));
            cursor.Move(16);
        }
    }
}
