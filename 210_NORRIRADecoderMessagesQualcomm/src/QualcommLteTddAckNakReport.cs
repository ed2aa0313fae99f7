using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows;
using System.ComponentModel;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Qualcomm {
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Message(MessageIdentity.eINFO_LTE_TDD_ACK_NAK_RPT)]
    [ParentMessage(45489, typeof(QualcommLteLogrecordMessage))]
    [DisplayName("TDD Ack/Nak Report")]
    public partial class QualcommLteTddAckNakReport : QualcommLteLogrecordMessage {
        // Written: the constructor that CreateMessage calls; it stood nowhere.
        protected QualcommLteTddAckNakReport(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data) : base(identity, data)
        {
        }

        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context) {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(QualcommLteTddAckNakReport));
        }
        protected static Message CreateMessage(MessageIdentity identity, Frame data) {
            return new QualcommLteTddAckNakReport(identity, data);
        }

        private byte ipb;//Field Generics.ByteField
        public byte Version {
            get { return ipb; }
            internal set {
                ipb = value;
            }
        }

        private TagVersion1 ipc;//Field Original.Structure
        public TagVersion1 OptionalVersion1 {
            get {
                return ipc;
            }
            internal set {
                ipc = value;
            }
        }

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context) {
            base.DecodeMessage(frame, cursor, context);
            Version = DataBitConverter.ToByteBigEndian(frame.Data, cursor); //Field Generics.ByteField

            if (!(Version >= 1 && Version <= 1)) {
                context.AddRangeFaultWarning(Strings.QualcommLteTddAckNakReport_Version_OutsideOfPermittedRange, Version, Strings.QualcommLteTddAckNakReport_PermittedRangeFromOneToTheMaxValue, (cursor.BitPosition - 8), (cursor.BitPosition - 1));
            }

            if (Version == 1) { //ConditionCheckedNode.Field_eq
                TagVersion1 Version1 = new TagVersion1(); //Field Original.Structure
                Version1.Decode(frame, cursor, context); //Field Original.Structure
                OptionalVersion1 = Version1; //Field Original.Structure
            }
        }
        
        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagVersion1 {
            private byte ipd;//Field Generics.ByteField
            public byte TddSubframeAssignment {
                get { return ipd; }
                internal set {
                    ipd = value;
                }
            }

            private TddAckReportingMode ipe;//Field Generics.EnumField
            public TddAckReportingMode TddAckReportingMode {
                get {
                    return ipe;
                }
                internal set {
                    ipe = value;
                }
            }

            private byte ipf;//Field Generics.ByteField
            public byte NumberOfRecords {
                get { return ipf; }
                internal set {
                    ipf = value;
                }
            }

            private ReadOnlyCollection<IeAckNakRecord> m_records;//CollectionField
            public ReadOnlyCollection<IeAckNakRecord> Records {
                get {
                    if (m_records == null) {
                        m_records = new ReadOnlyCollection<IeAckNakRecord>(new List<IeAckNakRecord>()); //Constructor generator
                    }
                    return m_records;
                }
                internal set {
                    m_records = value;
                }
            }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
                uint bitField = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 24);
                byte[] bitFieldData = new byte[3];
                Cursor bitFieldCursor = new ReverseCursor(24, true);
                bitFieldData[0] = (byte)((bitField >> 16) & 0xFF);
                bitFieldData[1] = (byte)((bitField >> 8) & 0xFF);
                bitFieldData[2] = (byte)(bitField & 0xFF);
                TddSubframeAssignment = (byte)DataBitConverter.ToUInt32BigEndian(bitFieldData, bitFieldCursor, 4); //Field Generics.ByteField

                if (!(TddSubframeAssignment <= 6)) {
                    context.AddRangeFaultWarning(Strings.TddAckNakReportComplexField01_TddSubframeAssignment_OutsideOfPermittedRange, TddSubframeAssignment, Strings.TddAckNakReportComplexField01_PermittedRangeFromZeroToSix, (cursor.BitPosition - 4), (cursor.BitPosition - 1));
                }

                TddAckReportingMode = (TddAckReportingMode)DataBitConverter.ToUInt32BigEndian(bitFieldData, bitFieldCursor, 1); //Field Generics.EnumField
                NumberOfRecords = DataBitConverter.ToByteBigEndian(bitFieldData, bitFieldCursor); //Field Generics.ByteField

                if (!(NumberOfRecords <= 20)) {
                    context.AddRangeFaultWarning(Strings.QualcommLteTddAckNakReport_NumberOfRecords_OutsideOfPermittedRange, NumberOfRecords, Strings.TddAckNakReportComplexField01_PermittedRangeFromZeroToTwenty, (cursor.BitPosition - 8), (cursor.BitPosition - 1));
                }

                bitFieldCursor.Move(11);
                List<IeAckNakRecord> RecordsLocal = new List<IeAckNakRecord>(((NumberOfRecords <= 20) ? NumberOfRecords : 20));
                for (int i = 0; i < NumberOfRecords && i < 20; i++) {
                    IeAckNakRecord IeAckNakRecord = new IeAckNakRecord();
                    IeAckNakRecord.Decode(frame, cursor, context, TddAckReportingMode);
                    RecordsLocal.Add(IeAckNakRecord);
                }
                Records = new ReadOnlyCollection<IeAckNakRecord>(RecordsLocal);
            }
        }
    }
}
