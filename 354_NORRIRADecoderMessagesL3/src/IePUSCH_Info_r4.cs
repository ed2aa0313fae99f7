namespace NORRIRA.Decoder.Messages.L3
{
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IePUSCH_Info_r4
    {
        
        #region Properties
        public NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap BitmapOfOptionalFlags
        {
            get;
            internal set;
        }
        
        public IeTFCS_IdentityPlain Optionaltfcs_ID
        {
            get;
            internal set;
        }
        
        public IeCommonTimeslotInfo OptionalcommonTimeslotInfo
        {
            get;
            internal set;
        }
        
        public byte _choice_2
        {
            get;
            internal set;
        }
        
        // Contains all CHOICE options that are present in this received message
        public IePUSCH_Info_r4.Tagtdd384 Optionaltdd384 
        { 
            get; 
            internal set; 
        }
        
        public IePUSCH_Info_r4.Tagtdd128 Optionaltdd128 
        { 
            get; 
            internal set; 
        }
        #endregion
        
        #region Methods
        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            // Create the optional bitmap for this sequence.
            NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap bitmap = new NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap();
            bitmap.Decode(frame, cursor, context, 2);
            BitmapOfOptionalFlags = bitmap;
            
            // tfcs-ID
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                IeTFCS_IdentityPlain a_Optionaltfcs_ID = new IeTFCS_IdentityPlain();
                a_Optionaltfcs_ID.Decode(frame, cursor, context);
                Optionaltfcs_ID = a_Optionaltfcs_ID;
            }
            
            // commonTimeslotInfo
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
            {
                IeCommonTimeslotInfo a_OptionalcommonTimeslotInfo = new IeCommonTimeslotInfo();
                a_OptionalcommonTimeslotInfo.Decode(frame, cursor, context);
                OptionalcommonTimeslotInfo = a_OptionalcommonTimeslotInfo;
            }
            
            _choice_2 = (byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
            switch (_choice_2)
            {
                
                // tdd384
                case 0:
                {
                    IePUSCH_Info_r4.Tagtdd384 a_Optionaltdd384 = new IePUSCH_Info_r4.Tagtdd384();
                    a_Optionaltdd384.Decode(frame, cursor, context);
                    Optionaltdd384 = a_Optionaltdd384;
                    break;
                }
                
                // tdd128
                case 1:
                {
                    IePUSCH_Info_r4.Tagtdd128 a_Optionaltdd128 = new IePUSCH_Info_r4.Tagtdd128();
                    a_Optionaltdd128.Decode(frame, cursor, context);
                    Optionaltdd128 = a_Optionaltdd128;
                    break;
                }
                default:
                    break;
            }
        }
        #endregion
        
        /// <summary>tdd384</summary>
        [System.SerializableAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        public class Tagtdd384
        {
            #region Properties
            public NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap BitmapOfOptionalFlagstdd384
            {
                get;
                internal set;
            }
            
            public IeUplinkTimeslotsCodes Optionalpusch_TimeslotsCodes
            {
                get;
                internal set;
            }
            #endregion
            
            #region Methods
            public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
            {
                // Create the optional bitmap for this sequence.
                NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap bitmap = new NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap();
                bitmap.Decode(frame, cursor, context, 1);
                BitmapOfOptionalFlagstdd384 = bitmap;
                
                // pusch-TimeslotsCodes
                if (BitmapOfOptionalFlagstdd384.BitFlagIsValidAndEnabled(0))
                {
                    IeUplinkTimeslotsCodes a_Optionalpusch_TimeslotsCodes = new IeUplinkTimeslotsCodes();
                    a_Optionalpusch_TimeslotsCodes.Decode(frame, cursor, context);
                    Optionalpusch_TimeslotsCodes = a_Optionalpusch_TimeslotsCodes;
                }
            }
            #endregion
        }
        
        /// <summary>tdd128</summary>
        [System.SerializableAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        public class Tagtdd128
        {
            #region Properties
            public NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap BitmapOfOptionalFlagstdd128
            {
                get;
                internal set;
            }
            
            public IeUplinkTimeslotsCodes_LCR_r4 Optionalpusch_TimeslotsCodes
            {
                get;
                internal set;
            }
            #endregion
            
            #region Methods
            public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
            {
                // Create the optional bitmap for this sequence.
                NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap bitmap = new NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap();
                bitmap.Decode(frame, cursor, context, 1);
                BitmapOfOptionalFlagstdd128 = bitmap;
                
                // pusch-TimeslotsCodes
                if (BitmapOfOptionalFlagstdd128.BitFlagIsValidAndEnabled(0))
                {
                    IeUplinkTimeslotsCodes_LCR_r4 a_Optionalpusch_TimeslotsCodes = new IeUplinkTimeslotsCodes_LCR_r4();
                    a_Optionalpusch_TimeslotsCodes.Decode(frame, cursor, context);
                    Optionalpusch_TimeslotsCodes = a_Optionalpusch_TimeslotsCodes;
                }
            }
            #endregion
        }
    }
}
