using System;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeQ_MessageMetrics_ModulationDetected
    {
        private Byte modBurst4;
        private Byte modBurst3;
        private Byte modBurst2;
        private Byte modBurst1;
        public Byte ModBurst4
        {
            get
            {
                return this.modBurst4;
            }
            internal set
            {
                this.modBurst4 = value;
            }
        }
        public Byte ModBurst3
        {
            get
            {
                return this.modBurst3;
            }
            internal set
            {
                this.modBurst3 = value;
            }
        }
        public Byte ModBurst2
        {
            get
            {
                return this.modBurst2;
            }
            internal set
            {
                this.modBurst2 = value;
            }
        }
        public Byte ModBurst1
        {
            get
            {
                return this.modBurst1;
            }
            internal set
            {
                this.modBurst1 = value;
            }
        }
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            cursor.Move(4);
            ModBurst4 = (Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            ModBurst3 = (Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            ModBurst2 = (Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            ModBurst1 = (Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
        }
        public IeQ_MessageMetrics_ModulationDetected()
        {
        }
    }
}
