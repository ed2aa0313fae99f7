using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Nokia
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable()]
    public class IeCellData
    {
        private byte mOpen_loop_TX_diversity_status;
        private byte mCell_set;
        private ushort mPrimary_scrambling_code_of_measured_cell;
        private Ieq8EncodingS16bit mECNO;
        private Ieq8EncodingS16bit mRSCP;
        private ushort mPathloss;

        public byte Open_loop_TX_diversity_status {
            get {
                return mOpen_loop_TX_diversity_status;
            }
            internal set {
                mOpen_loop_TX_diversity_status = value;
            }
        }

        public byte Cell_set {
            get {
                return mCell_set;
            }
            internal set {
                mCell_set = value;
            }
        }

        public ushort Primary_scrambling_code_of_measured_cell {
            get {
                return mPrimary_scrambling_code_of_measured_cell;
            }
            internal set {
                mPrimary_scrambling_code_of_measured_cell = value;
            }
        }

        public Ieq8EncodingS16bit ECNO {
            get {
                return mECNO;
            }
            internal set {
                mECNO = value;
            }
        }

        public Ieq8EncodingS16bit RSCP {
            get {
                return mRSCP;
            }
            internal set {
                mRSCP = value;
            }
        }

        public ushort Pathloss {
            get {
                return mPathloss;
            }
            internal set {
                mPathloss = value;
            }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            Open_loop_TX_diversity_status = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
            Cell_set = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
            cursor.Move(3);
            Primary_scrambling_code_of_measured_cell = (ushort)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 9);
            if (Primary_scrambling_code_of_measured_cell > 511) {
                context.AddRangeFaultWarning("Primary_scrambling_code_of_measured_cell", Primary_scrambling_code_of_measured_cell, "S511", cursor.BitPosition - 9, cursor.BitPosition - 1);
            }
            Ieq8EncodingS16bit mECNO = new Ieq8EncodingS16bit();
            mECNO.Decode(frame, cursor, context);
            ECNO = mECNO;
            Ieq8EncodingS16bit mRSCP = new Ieq8EncodingS16bit();
            mRSCP.Decode(frame, cursor, context);
            RSCP = mRSCP;
            Pathloss = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
        }
    }
}
