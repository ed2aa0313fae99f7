namespace NORRIRA.Decoder.Messages.L3
{
    using System;

    using NORRIRA.Decoder.Framework;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Messages.SharedUtility;

    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeE_RUCCH_Info_TDD128
    {
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
        public IeE_RUCCH_Info_TDD128.Tagt_RUCCH Optionalt_RUCCH { get; internal set; }
        public byte? Optionaln_RUCCH { get; internal set; }
        public IeE_RUCCH_Info_TDD128.Tagt_WAIT Optionalt_WAIT { get; internal set; }
        public IeE_RUCCH_Info_TDD128.Tagt_SI Optionalt_SI { get; internal set; }
        public byte? OptionalextendedEstimationWindow { get; internal set; }
        public IeE_RUCCH_AccessServiceClass Optionale_RUCCH_AccessServiceClass { get; internal set; }
        public IePersistenceScalingFactorList Optionale_RUCCH_PersistenceScalingFactor { get; internal set; }
        public IeSYNC_UL_InfoForE_RUCCH Optionalsync_UL_InfoForE_RUCCH { get; internal set; }
        public IePRACH_Information_LCR_List Optionalprach_information { get; internal set; }
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            // Decoding optional bitmap.
            IeAsn1OptionalBitmap _decoded_BitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            _decoded_BitmapOfOptionalFlags.Decode(frame, cursor, context, 9);
            this.BitmapOfOptionalFlags = _decoded_BitmapOfOptionalFlags;
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                // Decode field 't-RUCCH'. 
                IeE_RUCCH_Info_TDD128.Tagt_RUCCH _decoded_Optionalt_RUCCH = new IeE_RUCCH_Info_TDD128.Tagt_RUCCH();
                _decoded_Optionalt_RUCCH.Decode(frame, cursor, context);
                this.Optionalt_RUCCH = _decoded_Optionalt_RUCCH;
            }
            
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
            {
                // Decode field 'n-RUCCH'. 
                this.Optionaln_RUCCH = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
            }

            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2))
            {
                // Decode field 't-WAIT'. 
                IeE_RUCCH_Info_TDD128.Tagt_WAIT _decoded_Optionalt_WAIT = new IeE_RUCCH_Info_TDD128.Tagt_WAIT();
                _decoded_Optionalt_WAIT.Decode(frame, cursor, context);
                this.Optionalt_WAIT = _decoded_Optionalt_WAIT;
            }
            
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(3))
            {
                // Decode field 't-SI'. 
                IeE_RUCCH_Info_TDD128.Tagt_SI _decoded_Optionalt_SI = new IeE_RUCCH_Info_TDD128.Tagt_SI();
                _decoded_Optionalt_SI.Decode(frame, cursor, context);
                this.Optionalt_SI = _decoded_Optionalt_SI;
            }
            
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(4))
            {
                // Decode field 'extendedEstimationWindow'. 
                this.OptionalextendedEstimationWindow = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2) + 2);
            }

            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(5))
            {
                // Decode field 'e-RUCCH-AccessServiceClass'. 
                IeE_RUCCH_AccessServiceClass _decoded_Optionale_RUCCH_AccessServiceClass = new IeE_RUCCH_AccessServiceClass();
                _decoded_Optionale_RUCCH_AccessServiceClass.Decode(frame, cursor, context);
                this.Optionale_RUCCH_AccessServiceClass = _decoded_Optionale_RUCCH_AccessServiceClass;
            }
            
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(6))
            {
                // Decode field 'e-RUCCH-PersistenceScalingFactor'. 
                IePersistenceScalingFactorList _decoded_Optionale_RUCCH_PersistenceScalingFactor = new IePersistenceScalingFactorList();
                _decoded_Optionale_RUCCH_PersistenceScalingFactor.Decode(frame, cursor, context);
                this.Optionale_RUCCH_PersistenceScalingFactor = _decoded_Optionale_RUCCH_PersistenceScalingFactor;
            }
            
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(7))
            {
                // Decode field 'sync-UL-InfoForE-RUCCH'. 
                IeSYNC_UL_InfoForE_RUCCH _decoded_Optionalsync_UL_InfoForE_RUCCH = new IeSYNC_UL_InfoForE_RUCCH();
                _decoded_Optionalsync_UL_InfoForE_RUCCH.Decode(frame, cursor, context);
                this.Optionalsync_UL_InfoForE_RUCCH = _decoded_Optionalsync_UL_InfoForE_RUCCH;
            }
            
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(8))
            {
                // Decode field 'prach-information'. 
                IePRACH_Information_LCR_List _decoded_Optionalprach_information = new IePRACH_Information_LCR_List();
                _decoded_Optionalprach_information.Decode(frame, cursor, context);
                this.Optionalprach_information = _decoded_Optionalprach_information;
            }
        }

        [Serializable]
        [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class Tagt_RUCCH
        {
            public byte t_RUCCH { get; internal set; }
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                // Decode field 't-RUCCH'. 
                this.t_RUCCH = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
            }
        }

        [Serializable]
        [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class Tagt_WAIT
        {
            public byte t_WAIT { get; internal set; }
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                // Decode field 't-WAIT'. 
                this.t_WAIT = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
            }
        }

        [Serializable]
        [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class Tagt_SI
        {
            public byte t_SI { get; internal set; }
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                // Decode field 't-SI'. 
                this.t_SI = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
            }
        }
    }
}
