namespace NORRIRA.Decoder.Messages.L3
{
    using System;
    using System.CodeDom.Compiler;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    
    
    /// <summary>
    /// Auto-generated implementation for IE 'T_Reselection_S' (T-Reselection-S).  
    /// </summary>
    [System.SerializableAttribute()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeT_Reselection_S 
    {
        
        /// <summary>
        /// Gets the 'T_Reselection_S' IE ('INTEGER (0..31)').
        /// </summary>
        public byte T_Reselection_S
        {
            get;
            internal set;

        }
        
        /// <summary>
        /// Decode 'T_Reselection_S (T-Reselection-S)' from the data stream.  
        /// </summary>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            // Decode IE 'T_Reselection_S' (INTEGER (0..31))
            {
                this.T_Reselection_S = ((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5)));
            }
        }
    }
}
