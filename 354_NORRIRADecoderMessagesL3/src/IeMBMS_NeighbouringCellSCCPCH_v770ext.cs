namespace NORRIRA.Decoder.Messages.L3
{
    using System;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Messages.SharedUtility;

[Serializable()]
[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public class IeMBMS_NeighbouringCellSCCPCH_v770ext
{
    public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
    
    public IeMBMS_CommonPhyChIdentity OptionalsecondaryCCPCH_Info { get; internal set; }
    
    public IeSecondaryCCPCHInfoDiff_MBMS secondaryCCPCH_InfoDiff { get; internal set; }
    
    public MBMS_SCCPCHPwrOffsetDiff? OptionalsecondaryCCPCHPwrOffsetDiff { get; internal set; }
    
    public Taglayer1Combining Optionallayer1Combining { get; internal set; }
    
    public IeMBMS_L23Configuration mbms_L23Configuration { get; internal set; }
    
    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) 
    {
        var tmp_0000 = new IeAsn1OptionalBitmap();
        tmp_0000.Decode(frame, cursor, context, 3);
        this.BitmapOfOptionalFlags = tmp_0000;
        if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
        {
            var tmp_0001 = new IeMBMS_CommonPhyChIdentity();
            tmp_0001.Decode(frame, cursor, context);
            this.OptionalsecondaryCCPCH_Info = tmp_0001;
        }
        
        var tmp_0002 = new IeSecondaryCCPCHInfoDiff_MBMS();
        tmp_0002.Decode(frame, cursor, context);
        this.secondaryCCPCH_InfoDiff = tmp_0002;
        if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
        {
            var tmp_0003 = (Int32)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
            this.OptionalsecondaryCCPCHPwrOffsetDiff = (MBMS_SCCPCHPwrOffsetDiff)tmp_0003;
        }
        
        if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2))
        {
            var tmp_0004 = new Taglayer1Combining();
            tmp_0004.Decode(frame, cursor, context);
            this.Optionallayer1Combining = tmp_0004;
        }
        
        var tmp_0005 = new IeMBMS_L23Configuration();
        tmp_0005.Decode(frame, cursor, context);
        this.mbms_L23Configuration = tmp_0005;
    }
    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class Taglayer1Combining
    {
        public Byte _choice_2 { get; internal set; }
        
        public Tagfdd Optionalfdd { get; internal set; }
        
        public Tagtdd Optionaltdd { get; internal set; }
        
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) 
        {
            this._choice_2 = (Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            switch (this._choice_2)
            {
                case 0:
                    var tmp_0006 = new Tagfdd();
                    tmp_0006.Decode(frame, cursor, context);
                    this.Optionalfdd = tmp_0006;
                    break;
                case 1:
                    var tmp_0007 = new Tagtdd();
                    tmp_0007.Decode(frame, cursor, context);
                    this.Optionaltdd = tmp_0007;
                    break;
            }
        }
        [Serializable()]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class Tagfdd
        {
            public IeAsn1OptionalBitmap BitmapOfOptionalFlagsfdd { get; internal set; }
            
            public MBMS_SoftComb_TimingOffset softComb_TimingOffset { get; internal set; }
            
            public IeMBMS_L1CombiningTransmTimeDiff mbms_L1CombiningTransmTimeDiff { get; internal set; }
            
            public IeMBMS_L1CombiningSchedule Optionalmbms_L1CombiningSchedule { get; internal set; }
            
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) 
            {
                var tmp_0008 = new IeAsn1OptionalBitmap();
                tmp_0008.Decode(frame, cursor, context, 1);
                this.BitmapOfOptionalFlagsfdd = tmp_0008;
                var tmp_0009 = (Int32)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
                this.softComb_TimingOffset = (MBMS_SoftComb_TimingOffset)tmp_0009;
                var tmp_0010 = new IeMBMS_L1CombiningTransmTimeDiff();
                tmp_0010.Decode(frame, cursor, context);
                this.mbms_L1CombiningTransmTimeDiff = tmp_0010;
                if (this.BitmapOfOptionalFlagsfdd.BitFlagIsValidAndEnabled(0))
                {
                    var tmp_0011 = new IeMBMS_L1CombiningSchedule();
                    tmp_0011.Decode(frame, cursor, context);
                    this.Optionalmbms_L1CombiningSchedule = tmp_0011;
                }
            }
        }
        [Serializable()]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class Tagtdd
        {
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) 
            {
            }
        }
    }
}
}
