using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
using System;
using System.CodeDom.Compiler;
using System.Workflow.ComponentModel;

using System.Xml.Serialization;

namespace NORRIRA.Decoder.Messages.L3
{
[Serializable()]
[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public class IeUE_InternalMeasurement_r4
{
    
    public IeAsn1OptionalBitmap BitmapOfOptionalFlags
    {
        get;
        internal set;
    }
    
    public IeUE_InternalMeasQuantity Optionalue_InternalMeasQuantity
    {
        get;
        internal set;
    }
    
    public IeUE_InternalReportingQuantity_r4 Optionalue_InternalReportingQuantity
    {
        get;
        internal set;
    }
    
    public IeUE_InternalReportCriteria reportCriteria
    {
        get;
        internal set;
    }

    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
    {
        IeAsn1OptionalBitmap _BitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
        _BitmapOfOptionalFlags.Decode(frame, cursor, context, 2);
        this.BitmapOfOptionalFlags = _BitmapOfOptionalFlags;
        
        if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
        {
            IeUE_InternalMeasQuantity _Optionalue_InternalMeasQuantity = new IeUE_InternalMeasQuantity();
            _Optionalue_InternalMeasQuantity.Decode(frame, cursor, context);
            this.Optionalue_InternalMeasQuantity = _Optionalue_InternalMeasQuantity;
        }
        
        if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
        {
            IeUE_InternalReportingQuantity_r4 _Optionalue_InternalReportingQuantity = new IeUE_InternalReportingQuantity_r4();
            _Optionalue_InternalReportingQuantity.Decode(frame, cursor, context);
            this.Optionalue_InternalReportingQuantity = _Optionalue_InternalReportingQuantity;
        }
        
        IeUE_InternalReportCriteria _reportCriteria = new IeUE_InternalReportCriteria();
        _reportCriteria.Decode(frame, cursor, context);
        this.reportCriteria = _reportCriteria;      
    }
}
}
