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
    public class IeCrnti
    {
        
        private ushort m_crnti;
        
        public ushort Crnti
        {
            get {
                return this.m_crnti;
            }
            internal set {
                this.m_crnti = value;
            }
        }
        
        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            this.Crnti = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
        }
        
        public IeCrnti()
        {
        }
    }
}
