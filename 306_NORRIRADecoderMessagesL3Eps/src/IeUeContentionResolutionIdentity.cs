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
    public class IeUeContentionResolutionIdentity
    {
        
        private ulong m_ueContentionResolutionIdentity;
        
        public ulong UeContentionResolutionIdentity
        {
            get {
                return this.m_ueContentionResolutionIdentity;
            }
            internal set {
                this.m_ueContentionResolutionIdentity = value;
            }
        }
        
        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            this.UeContentionResolutionIdentity = DataBitConverter.ToUInt64BigEndian(frame.Data, cursor, 48);
        }
        
        public IeUeContentionResolutionIdentity()
        {
        }
    }
}
