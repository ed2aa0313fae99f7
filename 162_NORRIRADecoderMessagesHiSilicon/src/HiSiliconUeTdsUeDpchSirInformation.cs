using System;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.Sip;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.HiSilicon {
  [Serializable]
  [ParentMessage(1879429313, typeof(HiSiliconReportedDataMessage))]
  [System.ComponentModel.DisplayName("TDS DT DPCH SIR Information")]
  [GeneratedCode("EMPSL","2.0 (C#.NET)")]
  [Message((MessageIdentity) 65048)]
  [MessagePath("Mode Reports;HiSilicon;LTE/TDS Status;TD-SCDMA Messages")]

  public class HiSiliconUeTdsUeDpchSirInformation : HiSiliconReportedDataMessage {

     protected static NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager,NORRIRA.DataModel.Cursor cursor,Frame data,MessageIdentificationContext context) {
      return DecodedMessage.InternalCreateMessage(manager,data,typeof(HiSiliconUeTdsUeDpchSirInformation));
     }

    protected static NORRIRA.DataModel.Message CreateMessage(MessageIdentity identity, Frame data) {
      return new HiSiliconUeTdsUeDpchSirInformation(identity,data);
    }
    protected HiSiliconUeTdsUeDpchSirInformation(MessageIdentity identity, Frame data) : base(identity, data) { }
      private ushort _uartBuffSubFn;
        public ushort UartBuffSubFn {
            get {
                return _uartBuffSubFn;
            }
            internal set {
                _uartBuffSubFn = value;
            }
        }

      private ushort _uartBuffState;
        public ushort UartBuffState {
            get {
                return _uartBuffState;
            }
            internal set {
                _uartBuffState = value;
            }
        }

      private ushort _uartBuff_504;
        public ushort UartBuff504 {
            get {
                return _uartBuff_504;
            }
            internal set {
                _uartBuff_504 = value;
            }
        }

      private ushort _uartMsgId;
        public ushort UartMsgId {
            get {
                return _uartMsgId;
            }
            internal set {
                _uartMsgId = value;
            }
        }

      private ushort _uartBuffData_4;
        public ushort UartBuffData4 {
            get {
                return _uartBuffData_4;
            }
            internal set {
                _uartBuffData_4 = value;
            }
        }

      private ushort _uartBuffData_5;
        public ushort UartBuffData5 {
            get {
                return _uartBuffData_5;
            }
            internal set {
                _uartBuffData_5 = value;
            }
        }

      private ushort _uartBuffData_6;
        public ushort UartBuffData6 {
            get {
                return _uartBuffData_6;
            }
            internal set {
                _uartBuffData_6 = value;
            }
        }

      private ushort _uartBuffData_7;
        public ushort UartBuffData7 {
            get {
                return _uartBuffData_7;
            }
            internal set {
                _uartBuffData_7 = value;
            }
        }

      private ushort _uartBuffData_8;
        public ushort UartBuffData8 {
            get {
                return _uartBuffData_8;
            }
            internal set {
                _uartBuffData_8 = value;
            }
        }

      private ushort _uartBuffData_9;
        public ushort UartBuffData9 {
            get {
                return _uartBuffData_9;
            }
            internal set {
                _uartBuffData_9 = value;
            }
        }

      private ushort _uartBuffData_10;
        public ushort UartBuffData10 {
            get {
                return _uartBuffData_10;
            }
            internal set {
                _uartBuffData_10 = value;
            }
        }

      private ushort _uartBuffData_11;
        public ushort UartBuffData11 {
            get {
                return _uartBuffData_11;
            }
            internal set {
                _uartBuffData_11 = value;
            }
        }

      private ushort _uartBuffData_12;
        public ushort UartBuffData12 {
            get {
                return _uartBuffData_12;
            }
            internal set {
                _uartBuffData_12 = value;
            }
        }

      private ushort _uartBuffData_13;
        public ushort UartBuffData13 {
            get {
                return _uartBuffData_13;
            }
            internal set {
                _uartBuffData_13 = value;
            }
        }

      private ushort _uartBuffData_14;
        public ushort UartBuffData14 {
            get {
                return _uartBuffData_14;
            }
            internal set {
                _uartBuffData_14 = value;
            }
        }

      private double _dpchSir;
        public double DpchSir {
            get {
                return _dpchSir;
            }
            internal set {
                _dpchSir = value;
            }
        }

      private ushort _uartBuffData_16;
        public ushort UartBuffData16 {
            get {
                return _uartBuffData_16;
            }
            internal set {
                _uartBuffData_16 = value;
            }
        }

      private ushort _uartBuffData_17;
        public ushort UartBuffData17 {
            get {
                return _uartBuffData_17;
            }
            internal set {
                _uartBuffData_17 = value;
            }
        }

      private ushort _uartBuffData_18;
        public ushort UartBuffData18 {
            get {
                return _uartBuffData_18;
            }
            internal set {
                _uartBuffData_18 = value;
            }
        }

      private ushort _uartBuffData_19;
        public ushort UartBuffData19 {
            get {
                return _uartBuffData_19;
            }
            internal set {
                _uartBuffData_19 = value;
            }
        }

      private ushort _uartBuffData_20;
        public ushort UartBuffData20 {
            get {
                return _uartBuffData_20;
            }
            internal set {
                _uartBuffData_20 = value;
            }
        }

      private ushort _uartBuffData_21;
        public ushort UartBuffData21 {
            get {
                return _uartBuffData_21;
            }
            internal set {
                _uartBuffData_21 = value;
            }
        }

      private ushort _uartBuffData_22;
        public ushort UartBuffData22 {
            get {
                return _uartBuffData_22;
            }
            internal set {
                _uartBuffData_22 = value;
            }
        }

      private ushort _uartBuffData_23;
        public ushort UartBuffData23 {
            get {
                return _uartBuffData_23;
            }
            internal set {
                _uartBuffData_23 = value;
            }
        }

      private ushort _uartBuffData_24;
        public ushort UartBuffData24 {
            get {
                return _uartBuffData_24;
            }
            internal set {
                _uartBuffData_24 = value;
            }
        }

      private ushort _uartBuffData_25;
        public ushort UartBuffData25 {
            get {
                return _uartBuffData_25;
            }
            internal set {
                _uartBuffData_25 = value;
            }
        }

      private ushort _uartBuffData_26;
        public ushort UartBuffData26 {
            get {
                return _uartBuffData_26;
            }
            internal set {
                _uartBuffData_26 = value;
            }
        }

      private ushort _uartBuffData_27;
        public ushort UartBuffData27 {
            get {
                return _uartBuffData_27;
            }
            internal set {
                _uartBuffData_27 = value;
            }
        }

      private ushort _uartBuffData_28;
        public ushort UartBuffData28 {
            get {
                return _uartBuffData_28;
            }
            internal set {
                _uartBuffData_28 = value;
            }
        }

      private ushort _uartBuffData_29;
        public ushort UartBuffData29 {
            get {
                return _uartBuffData_29;
            }
            internal set {
                _uartBuffData_29 = value;
            }
        }

      private ushort _uartBuffData_30;
        public ushort UartBuffData30 {
            get {
                return _uartBuffData_30;
            }
            internal set {
                _uartBuffData_30 = value;
            }
        }

      private ushort _uartBuffData_31;
        public ushort UartBuffData31 {
            get {
                return _uartBuffData_31;
            }
            internal set {
                _uartBuffData_31 = value;
            }
        }

      private ushort _uartBuffData_32;
        public ushort UartBuffData32 {
            get {
                return _uartBuffData_32;
            }
            internal set {
                _uartBuffData_32 = value;
            }
        }

      private ushort _uartBuffData_33;
        public ushort UartBuffData33 {
            get {
                return _uartBuffData_33;
            }
            internal set {
                _uartBuffData_33 = value;
            }
        }

      private ushort _uartBuffData_34;
        public ushort UartBuffData34 {
            get {
                return _uartBuffData_34;
            }
            internal set {
                _uartBuffData_34 = value;
            }
        }

      private ushort _uartBuffData_35;
        public ushort UartBuffData35 {
            get {
                return _uartBuffData_35;
            }
            internal set {
                _uartBuffData_35 = value;
            }
        }

            protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context) {
            base.DecodeMessage(frame, cursor, context);
            UartBuffSubFn = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            UartBuffState = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            UartBuff504 = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            UartMsgId = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            UartBuffData4 = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            UartBuffData5 = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            UartBuffData6 = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            UartBuffData7 = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            UartBuffData8 = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            UartBuffData9 = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            UartBuffData10 = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            UartBuffData11 = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            UartBuffData12 = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            UartBuffData13 = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            UartBuffData14 = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            DpchSir = ((Func<ushort, double>)(x => x / 2.0 - 11.5))(DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor));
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
    }
}
