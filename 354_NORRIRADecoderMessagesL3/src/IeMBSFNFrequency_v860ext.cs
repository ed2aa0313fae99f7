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
public class IeMBSFNFrequency_v860ext
{
    
    public IeAsn1OptionalBitmap BitmapOfOptionalFlags
    {
        get;
        internal set;
    }
    
    public IeDummyIE Optionalimb_Indication
    {
        get;
        internal set;
    }

    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
    {
        IeAsn1OptionalBitmap _BitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
        _BitmapOfOptionalFlags.Decode(frame, cursor, context, 1);
        this.BitmapOfOptionalFlags = _BitmapOfOptionalFlags;
        
        if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
        {
            IeDummyIE _Optionalimb_Indication = new IeDummyIE();
            _Optionalimb_Indication.Decode(frame, cursor, context);
            this.Optionalimb_Indication = _Optionalimb_Indication;
        }      
    }    
}
}
