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
public class IeUL_DPCHpowerControlInfoConcurrentTTI
{
    
    public IeAsn1OptionalBitmap BitmapOfOptionalFlags
    {
        get;
        internal set;
    }
    
    public IeDeltaACK OptionaldeltaACK
    {
        get;
        internal set;
    }
    
    public IeDeltaNACK OptionaldeltaNACK
    {
        get;
        internal set;
    }
    
    public IeACK_NACK_repetitionFactor Optionalack_NACK_repetition_factor
    {
        get;
        internal set;
    }

    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
    {
        IeAsn1OptionalBitmap _BitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
        _BitmapOfOptionalFlags.Decode(frame, cursor, context, 3);
        this.BitmapOfOptionalFlags = _BitmapOfOptionalFlags;
        
        if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
        {
            IeDeltaACK _OptionaldeltaACK = new IeDeltaACK();
            _OptionaldeltaACK.Decode(frame, cursor, context);
            this.OptionaldeltaACK = _OptionaldeltaACK;
        }
        
        if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
        {
            IeDeltaNACK _OptionaldeltaNACK = new IeDeltaNACK();
            _OptionaldeltaNACK.Decode(frame, cursor, context);
            this.OptionaldeltaNACK = _OptionaldeltaNACK;
        }
        
        if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2))
        {
            IeACK_NACK_repetitionFactor _Optionalack_NACK_repetition_factor = new IeACK_NACK_repetitionFactor();
            _Optionalack_NACK_repetition_factor.Decode(frame, cursor, context);
            this.Optionalack_NACK_repetition_factor = _Optionalack_NACK_repetition_factor;
        }      
    }
}
}
