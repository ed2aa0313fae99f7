namespace NORRIRA.Decoder.Messages.L3
{
    using System;
    using System.CodeDom.Compiler;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Messages.SharedUtility;
    
    
    /// <summary>
    /// Auto-generated implementation for IE 'UE_InternalMeasuredResults_v770ext' (UE-InternalMeasuredResults-v770ext).  
    /// </summary>
    [System.SerializableAttribute()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeUE_InternalMeasuredResults_v770ext 
    {
        
        /// <summary>
        /// Gets the 'UE_InternalMeasuredResults_v770ext' 'ChoiceType' that identifies the selected choice.  
        /// </summary>
        public byte _choice_2
        {
            get;
            internal set;

        }
        
        /// <summary>
        /// Gets the 'Optionaltdd384_768' choice value ('UE-InternalMeasuredResults-v770ext-tdd384-768').  
        /// </summary>
        public Tagtdd384_768 Optionaltdd384_768
        {
            get;
            internal set;

        }
        
        /// <summary>
        /// Gets the 'Optionaltdd128' choice value ('UE-InternalMeasuredResults-v770ext-tdd128').  
        /// </summary>
        public Tagtdd128 Optionaltdd128
        {
            get;
            internal set;

        }
        
        /// <summary>
        /// Decode 'UE_InternalMeasuredResults_v770ext (UE-InternalMeasuredResults-v770ext)' from the data stream.  
        /// </summary>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            // decode choice id
            this._choice_2 = ((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)));
            switch (this._choice_2)
            {
                case 0:
                    Tagtdd384_768 Value_tmp = new Tagtdd384_768();
                    Value_tmp.Decode(frame, cursor, context);
                    this.Optionaltdd384_768 = Value_tmp;
                    break;
                case 1:
                    Tagtdd128 Value_tmp_1 = new Tagtdd128();
                    Value_tmp_1.Decode(frame, cursor, context);
                    this.Optionaltdd128 = Value_tmp_1;
                    break;
            }
        }
        
        /// <summary>
        /// Gets the 'Optionaltdd384_768' choice IE ('UE-InternalMeasuredResults-v770ext-tdd384-768').  
        /// </summary>
        [System.SerializableAttribute()]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class Tagtdd384_768 
        {
            
            /// <summary>
            /// Gets the BitmapOfOptionalFlagstdd384_768.
            /// </summary>
            public IeAsn1OptionalBitmap BitmapOfOptionalFlagstdd384_768
            {
                get;
                internal set;

            }
            
            /// <summary>
            /// Gets the 'appliedTA' 'optional' IE ('EXT-UL-TimingAdvance').
            /// </summary>
            public IeEXT_UL_TimingAdvance OptionalappliedTA
            {
                get;
                internal set;

            }
            
            /// <summary>
            /// Decode 'Optionaltdd384_768 (UE-InternalMeasuredResults-v770ext-tdd384-768)' choice from the data stream.  
            /// </summary>
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                // Decode the bitmap of optional flags
                IeAsn1OptionalBitmap BitmapOfOptionalFlagstdd384_768_tmp = new IeAsn1OptionalBitmap();
                BitmapOfOptionalFlagstdd384_768_tmp.Decode(frame, cursor, context, 1);
                this.BitmapOfOptionalFlagstdd384_768 = BitmapOfOptionalFlagstdd384_768_tmp;
                // Decode optional IE 'appliedTA' (EXT-UL-TimingAdvance)
                if (this.BitmapOfOptionalFlagstdd384_768.BitFlagIsValidAndEnabled(0))
                {
                    IeEXT_UL_TimingAdvance Value_tmp = new IeEXT_UL_TimingAdvance();
                    Value_tmp.Decode(frame, cursor, context);
                    this.OptionalappliedTA = Value_tmp;
                }
            }
        }
        
        /// <summary>
        /// Gets the 'Optionaltdd128' choice IE ('UE-InternalMeasuredResults-v770ext-tdd128').  
        /// </summary>
        [System.SerializableAttribute()]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class Tagtdd128 
        {
            
            /// <summary>
            /// Gets the BitmapOfOptionalFlagstdd128.
            /// </summary>
            public IeAsn1OptionalBitmap BitmapOfOptionalFlagstdd128
            {
                get;
                internal set;

            }
            
            /// <summary>
            /// Gets the 't_ADVinfo' 'optional' IE ('T-ADVinfo-ext').
            /// </summary>
            public IeT_ADVinfo_ext Optionalt_ADVinfo
            {
                get;
                internal set;

            }
            
            /// <summary>
            /// Decode 'Optionaltdd128 (UE-InternalMeasuredResults-v770ext-tdd128)' choice from the data stream.  
            /// </summary>
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                // Decode the bitmap of optional flags
                IeAsn1OptionalBitmap BitmapOfOptionalFlagstdd128_tmp = new IeAsn1OptionalBitmap();
                BitmapOfOptionalFlagstdd128_tmp.Decode(frame, cursor, context, 1);
                this.BitmapOfOptionalFlagstdd128 = BitmapOfOptionalFlagstdd128_tmp;
                // Decode optional IE 't_ADVinfo' (T-ADVinfo-ext)
                if (this.BitmapOfOptionalFlagstdd128.BitFlagIsValidAndEnabled(0))
                {
                    IeT_ADVinfo_ext Value_tmp = new IeT_ADVinfo_ext();
                    Value_tmp.Decode(frame, cursor, context);
                    this.Optionalt_ADVinfo = Value_tmp;
                }
            }
        }
    }
}
