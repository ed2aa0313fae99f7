namespace NORRIRA.Decoder.Messages.L3
{
    using System;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Messages.SharedUtility;

[Serializable()]
[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public class IeInterRATHandoverInfo_v860ext_IEs
{
    public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
    
    public IeUE_RadioAccessCapability_v860ext Optionalue_RadioAccessCapabilityInfo { get; internal set; }
    
    public IeUE_RadioAccessCapabilityComp2_v860ext Optionalue_RadioAccessCapabilityComp2 { get; internal set; }
    
    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) 
    {
        var tmp_0000 = new IeAsn1OptionalBitmap();
        tmp_0000.Decode(frame, cursor, context, 2);
        this.BitmapOfOptionalFlags = tmp_0000;
        if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
        {
            var tmp_0001 = new IeUE_RadioAccessCapability_v860ext();
            tmp_0001.Decode(frame, cursor, context);
            this.Optionalue_RadioAccessCapabilityInfo = tmp_0001;
        }
        
        if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
        {
            var tmp_0002 = new IeUE_RadioAccessCapabilityComp2_v860ext();
            tmp_0002.Decode(frame, cursor, context);
            this.Optionalue_RadioAccessCapabilityComp2 = tmp_0002;
        }
    }
}
}
