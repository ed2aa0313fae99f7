#pragma warning disable 1591

namespace NORRIRA.Decoder.Messages.Nokia
{    
    using System;
    using System.CodeDom.Compiler;
    using NORRIRA.Core;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Messages;
    
    
    /// <summary>
    /// UE Internal Measurement Event Info
    /// </summary>
    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeUeInternalMeasEventInfo
    {
        
        private ushort fa;
        
        private ushort fb;
        
        /// <summary>
        /// Downlink UARFCN
        /// </summary>
        public ushort dlUarfcn
        {
            get
            {
                return this.fa;
            }
            internal set
            {
                this.fa = value;
            }
        }
        
        /// <summary>
        /// Downlink scrambling code
        /// </summary>
        public ushort scr
        {
            get
            {
                return this.fb;
            }
            internal set
            {
                this.fb = value;
            }
        }
        
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this.dlUarfcn = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
            this.scr = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
        }
    }
}
