/*
 * Holds a single NextHopChainingCount value, read by Decode from the frame at the cursor passed
 * in.
 */
#pragma warning disable
namespace NORRIRA.Decoder.Messages.L3Eps { 
    using System;
    using System.Text;
    using NORRIRA.Business;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Messages.SharedUtility;
    using NORRIRA.Decoder.Messages.L3Eps;
    using System.Workflow.ComponentModel;
    using NORRIRA.DataModel;
    
    
    [global::System.SerializableAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeNextHopChainingCount  
    {
        
        private byte m_NextHopChainingCount;

        public byte NextHopChainingCount
        {
            get
            {
            return this.m_NextHopChainingCount;
            }
            internal set
            {
            this.m_NextHopChainingCount = value;
            }
        }
        
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
        // The value is read as an unsigned integer with a width argument of 3, then cast to byte,
        // so only its low eight bits are kept.
        this.NextHopChainingCount = ((byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3)));
        }
    }
}
