namespace NORRIRA.Decoder.Messages.Drt
{
    using System;
    using System.CodeDom.Compiler;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.Decoder.Messages.Internal;
    using NORRIRA.Decoder.Messages.SharedUtility;
    using NORRIRA.IdentityRepository;
    
    
    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeMatrixIndType
    {
        
        private uint m_MATRIX_IND;
        
        public uint MATRIX_IND
        {
            get
            {
                return this.m_MATRIX_IND;
            }
            internal set
            {
                this.m_MATRIX_IND = value;
            }
        }
        
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this.MATRIX_IND = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
        }
    }
}
