namespace NORRIRA.Decoder.Messages.L3
{
    using System;
    using System.CodeDom.Compiler;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Messages.SharedUtility;
    
    
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable()]
    public class IeUTRA_PriorityInfoList
    {
        
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
        
        public IeAsn1OptionalBitmap BitmapOfOptionalFlagsutra_ServingCell { get; internal set; }
        
        public byte priority { get; internal set; }
        
        public byte s_PrioritySearch1 { get; internal set; }
        
        public byte? Optionals_PrioritySearch2 { get; internal set; }
        
        public byte threshServingLow { get; internal set; }
        
        public IeUTRAN_FDD_FrequencyList Optionalutran_FDD_FrequencyList { get; internal set; }
        
        public IeUTRAN_TDD_FrequencyList Optionalutran_TDD_FrequencyList { get; internal set; }
        
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeAsn1OptionalBitmap xBitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            xBitmapOfOptionalFlags.Decode(frame, cursor, context, 2);
            this.BitmapOfOptionalFlags = xBitmapOfOptionalFlags;
            IeAsn1OptionalBitmap xBitmapOfOptionalFlagsutra_ServingCell = new IeAsn1OptionalBitmap();
            xBitmapOfOptionalFlagsutra_ServingCell.Decode(frame, cursor, context, 1);
            this.BitmapOfOptionalFlagsutra_ServingCell = xBitmapOfOptionalFlagsutra_ServingCell;
            this.priority = ((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3)));
            this.s_PrioritySearch1 = ((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5)));
            if (this.BitmapOfOptionalFlagsutra_ServingCell.BitFlagIsValidAndEnabled(0))
            {
                this.Optionals_PrioritySearch2 = ((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3)));
            }
            this.threshServingLow = ((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5)));
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                IeUTRAN_FDD_FrequencyList xOptionalutran_FDD_FrequencyList = new IeUTRAN_FDD_FrequencyList();
                xOptionalutran_FDD_FrequencyList.Decode(frame, cursor, context);
                this.Optionalutran_FDD_FrequencyList = xOptionalutran_FDD_FrequencyList;
            }
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
            {
                IeUTRAN_TDD_FrequencyList xOptionalutran_TDD_FrequencyList = new IeUTRAN_TDD_FrequencyList();
                xOptionalutran_TDD_FrequencyList.Decode(frame, cursor, context);
                this.Optionalutran_TDD_FrequencyList = xOptionalutran_TDD_FrequencyList;
            }
        }
    }
}
