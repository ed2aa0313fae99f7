namespace NORRIRA.Decoder.Messages.L3
{
    using System;
    using System.CodeDom.Compiler;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    
    
    /// <summary>
    /// Auto-generated implementation for IE 'SSDT_Information' (SSDT-Information).  
    /// </summary>
    [System.SerializableAttribute()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeSSDT_Information 
    {
        
        /// <summary>
        /// Gets the 's_Field' IE ('S_Field').
        /// </summary>
        public S_Field s_Field
        {
            get;
            internal set;

        }
        
        /// <summary>
        /// Gets the 'codeWordSet' IE ('CodeWordSet').
        /// </summary>
        public CodeWordSet codeWordSet
        {
            get;
            internal set;

        }
        
        /// <summary>
        /// Decode 'SSDT_Information (SSDT-Information)' from the data stream.  
        /// </summary>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            // Decode IE 'S_Field' (S-Field)
            {
                int value_tmp = ((int)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)));
                this.s_Field = ((S_Field)(value_tmp));
            }
            // Decode IE 'CodeWordSet' (CodeWordSet)
            {
                int value_tmp = ((int)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2)));
                this.codeWordSet = ((CodeWordSet)(value_tmp));
            }
        }
    }
}
