namespace NORRIRA.Decoder.Messages.Drt
{
    using System;
    using System.CodeDom.Compiler;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Messages.Drt;
    using NORRIRA.Decoder.Messages.SharedUtility;
    
    
    [Serializable()]
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeHarqMode
    {
        
        public uint HARQ_MODE
        {
            get
            {
                return this.m_harqMode;
            }
            internal set
            {
                this.m_harqMode = value;
            }
        }


        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            this.HARQ_MODE = NORRIRA.DataModel.DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
        }


        public IeHarqMode()
        {
        }


        uint m_harqMode;
    }
}
