namespace NORRIRA.Decoder.Messages.L3
{
    using System;
    using System.CodeDom.Compiler;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Messages.SharedUtility;
    
    
    /// <summary>
    /// Auto-generated implementation for IE 'EUTRA_FrequencyAndPriorityInfo_vb50ext' (EUTRA-FrequencyAndPriorityInfo-vb50ext).  
    /// </summary>
    [System.SerializableAttribute()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeEUTRA_FrequencyAndPriorityInfo_vb50ext 
    {
        
        /// <summary>
        /// Gets the BitmapOfOptionalFlags.
        /// </summary>
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags
        {
            get;
            internal set;

        }
        
        /// <summary>
        /// Gets the 'qqualMinEUTRA_WB' 'optional' IE ('INTEGER (-34..22)').
        /// </summary>
        public System.Nullable<sbyte> OptionalqqualMinEUTRA_WB
        {
            get;
            internal set;

        }
        
        /// <summary>
        /// Decode 'EUTRA_FrequencyAndPriorityInfo_vb50ext (EUTRA-FrequencyAndPriorityInfo-vb50ext)' from the data stream.  
        /// </summary>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            // Decode the bitmap of optional flags
            IeAsn1OptionalBitmap BitmapOfOptionalFlags_tmp = new IeAsn1OptionalBitmap();
            BitmapOfOptionalFlags_tmp.Decode(frame, cursor, context, 1);
            this.BitmapOfOptionalFlags = BitmapOfOptionalFlags_tmp;
            // Decode optional IE 'qqualMinEUTRA_WB' (INTEGER (-34..22))
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                this.OptionalqqualMinEUTRA_WB = ((sbyte)(((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5))) + -34));
            }
        }
    }
}
