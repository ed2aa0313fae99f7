namespace NORRIRA.Decoder.Messages.L3Eps
{
    using System;
    using System.CodeDom.Compiler;
    using System.Text;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Messages.SharedUtility;
    
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IePowerHeadroomReport
    {
        
        private byte m_powerHeadroom;
        
        public byte PowerHeadroom
        {
            get {
                return this.m_powerHeadroom;
            }
            internal set {
                this.m_powerHeadroom = value;
            }
        }
        
        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            cursor.Move(2);
            this.PowerHeadroom = ((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6)));
        }
    }
}
