using System;

using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.Norvelio
{
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeSyncUlInfo
    {
        public byte SyncUlCounter
        {
            get
            {
                return this.syncUlCounter;
            }
            internal set
            {
                this.syncUlCounter = value;
            }
        }
        public byte SyncUlId
        {
            get
            {
                return this.syncUlId;
            }
            internal set
            {
                this.syncUlId = value;
            }
        }
        public UInt16 SubSfn
        {
            get
            {
                return this.subSfn;
            }
            internal set
            {
                this.subSfn = value;
            }
        }

        public UInt16 Pathloss
        {
            get
            {
                return this.pathloss;

            }
            internal set
            {
                this.pathloss = value;
            }
        }

        public byte DesiredSyncUlRxPower
        {
            get
            {
                return this.desiredSyncUlRxPower;
            }
            internal set
            {
                this.desiredSyncUlRxPower = value;
                
            }
        }
        public byte TxPower
        {
            get
            {
                return this.txPower;
            }
            internal set
            {
                this.txPower = value;
            }
        }
        public short TimingAdvance
        {
            get
            {
                return this.timingAdvance;
            }
            internal set
            {
                this.timingAdvance = value;
            }
        }
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this.SyncUlCounter = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            this.SyncUlId = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            this.SubSfn = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
            this.Pathloss = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
            this.DesiredSyncUlRxPower = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            this.TxPower = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            this.TimingAdvance = DataBitConverter.ToInt16BigEndian(frame.Data, cursor);
        }       
        private byte syncUlCounter;
        private byte syncUlId;
        private UInt16 subSfn;
        private UInt16 pathloss;
        private byte desiredSyncUlRxPower;
       
        private byte txPower;
        private short timingAdvance;
    }
}
