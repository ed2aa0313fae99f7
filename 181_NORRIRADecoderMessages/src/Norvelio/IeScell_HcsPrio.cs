#pragma warning disable 1591

namespace NORRIRA.Decoder.Messages.Norvelio
{
    using System;
    using System.Security.Permissions;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    
    
    /// <summary>
    /// Information Element "HCS Prio"
    /// </summary>
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeScell_HcsPrio
    {
        
        private ushort hcsPrio;
        
        public ushort HcsPrio
        {
            get
            {
                return hcsPrio;
            }
            internal set
            {
                hcsPrio = value;
            }
        }
        
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this.HcsPrio = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
        }
        
        public IeScell_HcsPrio()
        {

        }
    }
}
