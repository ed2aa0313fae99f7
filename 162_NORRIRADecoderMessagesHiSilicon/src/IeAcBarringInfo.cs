namespace NORRIRA.Decoder.Messages.HiSilicon
{
    using System;
    using System.CodeDom.Compiler;
    using System.Text;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable]
    public class IeAcBarringInfo
    {
        private byte m_sigACValidFlg;
        private byte m_dataACValidFlg;
        private byte m_acBaringforEmergency;

        public byte MOSigACValidFlg
        {
            get
            {
                return this.m_sigACValidFlg;
            }
            internal set
            {
                this.m_sigACValidFlg = value;
            }
        }

        public byte MODataACValidFlg
        {
            get
            {
                return this.m_dataACValidFlg;
            }
            internal set
            {
                this.m_dataACValidFlg = value;
            }
        }

        public byte AcBaringforEmergency
        {
            get
            {
                return this.m_acBaringforEmergency;
            }
            internal set
            {
                this.m_acBaringforEmergency = value;
            }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            uint num = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 0x20);
            byte[] buffer = new byte[4];
            ReverseCursor cursor2 = new ReverseCursor(0x20, true);
            buffer[0] = (byte) ((num >> 0x18) & 0xff);
            buffer[1] = (byte) ((num >> 0x10) & 0xff);
            buffer[2] = (byte) ((num >> 8) & 0xff);
            buffer[3] = (byte) (num & 0xff);
            this.MOSigACValidFlg = (byte) DataBitConverter.ToUInt32BigEndian(buffer, cursor2, 1);
            this.MODataACValidFlg = (byte) DataBitConverter.ToUInt32BigEndian(buffer, cursor2, 1);
            cursor2.Move(30);
            this.AcBaringforEmergency = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
        }
    }
}
