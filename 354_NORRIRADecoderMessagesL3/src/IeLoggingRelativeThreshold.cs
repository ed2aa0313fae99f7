namespace NORRIRA.Decoder.Messages.L3
{
    using System;
    using System.CodeDom.Compiler;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    
    
    /// <summary>
    /// Auto-generated implementation for IE 'LoggingRelativeThreshold' (LoggingRelativeThreshold).  
    /// </summary>
    [System.SerializableAttribute()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeLoggingRelativeThreshold 
    {
        
        /// <summary>
        /// Gets the 'LoggingRelativeThreshold' IE ('INTEGER (-4..-1)').
        /// </summary>
        public sbyte LoggingRelativeThreshold
        {
            get;
            internal set;

        }
        
        /// <summary>
        /// Decode 'LoggingRelativeThreshold (LoggingRelativeThreshold)' from the data stream.  
        /// </summary>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            // Decode IE 'LoggingRelativeThreshold' (INTEGER (-4..-1))
            {
                this.LoggingRelativeThreshold = ((sbyte)(((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2))) + -4));
            }
        }
    }
}
