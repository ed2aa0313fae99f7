namespace NORRIRA.Decoder.Messages.L3
{
    using System;
    using System.CodeDom.Compiler;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Messages.SharedUtility;
    
    
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable()]
    public class IeMBMS_ModifedService_r6
    {
        
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
        
        public IeMBMS_TransmissionIdentity mbms_TransmissionIdentity { get; internal set; }
        
        public MBMS_RequiredUEAction_Mod mbms_RequiredUEAction { get; internal set; }
        
        public Tagmbms_PreferredFrequency Optionalmbms_PreferredFrequency { get; internal set; }
        
        public IeDummyIE Optionaldummy { get; internal set; }
        
        public byte continueMCCHReading { get; internal set; }
        
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeAsn1OptionalBitmap xBitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            xBitmapOfOptionalFlags.Decode(frame, cursor, context, 2);
            this.BitmapOfOptionalFlags = xBitmapOfOptionalFlags;
            IeMBMS_TransmissionIdentity xmbms_TransmissionIdentity = new IeMBMS_TransmissionIdentity();
            xmbms_TransmissionIdentity.Decode(frame, cursor, context);
            this.mbms_TransmissionIdentity = xmbms_TransmissionIdentity;
            int xmbms_RequiredUEAction = ((int)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3)));
            this.mbms_RequiredUEAction = (MBMS_RequiredUEAction_Mod)(xmbms_RequiredUEAction);
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                Tagmbms_PreferredFrequency xOptionalmbms_PreferredFrequency = new Tagmbms_PreferredFrequency();
                xOptionalmbms_PreferredFrequency.Decode(frame, cursor, context);
                this.Optionalmbms_PreferredFrequency = xOptionalmbms_PreferredFrequency;
            }
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
            {
                IeDummyIE xOptionaldummy = new IeDummyIE();
                xOptionaldummy.Decode(frame, cursor, context);
                this.Optionaldummy = xOptionaldummy;
            }
            this.continueMCCHReading = ((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)));
        }
        
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        [Serializable()]
        public class Tagmbms_PreferredFrequency
        {
            
            public byte _choice_2 { get; internal set; }
            
            public IeMBMS_PFLIndex Optionalmcch { get; internal set; }
            
            public IeMBMS_PFLInfo Optionaldcch { get; internal set; }
            
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                this._choice_2 = ((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)));
                switch (this._choice_2)
                {
                    case 0:
                        IeMBMS_PFLIndex xOptionalmcch = new IeMBMS_PFLIndex();
                        xOptionalmcch.Decode(frame, cursor, context);
                        this.Optionalmcch = xOptionalmcch;
                        break;
                    case 1:
                        IeMBMS_PFLInfo xOptionaldcch = new IeMBMS_PFLInfo();
                        xOptionaldcch.Decode(frame, cursor, context);
                        this.Optionaldcch = xOptionaldcch;
                        break;
                    default:
                        break;
                }
            }
        }
    }
}
