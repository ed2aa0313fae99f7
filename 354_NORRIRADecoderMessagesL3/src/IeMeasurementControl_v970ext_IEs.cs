namespace NORRIRA.Decoder.Messages.L3
{
    using System;
    using System.CodeDom.Compiler;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Messages.SharedUtility;
    
    
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable()]
    public class IeMeasurementControl_v970ext_IEs
    {
        
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
        
        public IeMeasurementIdentity_r9 OptionalmeasurementIdentity { get; internal set; }
        
        public IeAdditionalMeasurementID_List_r9 OptionaladditionalMeasurementList { get; internal set; }
        
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeAsn1OptionalBitmap xBitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            xBitmapOfOptionalFlags.Decode(frame, cursor, context, 2);
            this.BitmapOfOptionalFlags = xBitmapOfOptionalFlags;
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                IeMeasurementIdentity_r9 xOptionalmeasurementIdentity = new IeMeasurementIdentity_r9();
                xOptionalmeasurementIdentity.Decode(frame, cursor, context);
                this.OptionalmeasurementIdentity = xOptionalmeasurementIdentity;
            }
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
            {
                IeAdditionalMeasurementID_List_r9 xOptionaladditionalMeasurementList = new IeAdditionalMeasurementID_List_r9();
                xOptionaladditionalMeasurementList.Decode(frame, cursor, context);
                this.OptionaladditionalMeasurementList = xOptionaladditionalMeasurementList;
            }
        }
    }
}
