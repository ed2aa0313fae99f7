namespace NORRIRA.Decoder.Messages.L3
{
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeRF_Capability
    {
        
        #region Properties
        public NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap BitmapOfOptionalFlags
        {
            get;
            internal set;
        }
        
        public IeRF_Capability.TagfddRF_Capability OptionalfddRF_Capability
        {
            get;
            internal set;
        }
        
        public IeRF_Capability.TagtddRF_Capability OptionaltddRF_Capability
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
            
            // fddRF-Capability
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                IeRF_Capability.TagfddRF_Capability a_OptionalfddRF_Capability = new IeRF_Capability.TagfddRF_Capability();
                a_OptionalfddRF_Capability.Decode(frame, cursor, context);
                OptionalfddRF_Capability = a_OptionalfddRF_Capability;
            }
            
            // tddRF-Capability
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
            {
                IeRF_Capability.TagtddRF_Capability a_OptionaltddRF_Capability = new IeRF_Capability.TagtddRF_Capability();
                a_OptionaltddRF_Capability.Decode(frame, cursor, context);
                OptionaltddRF_Capability = a_OptionaltddRF_Capability;
            }
        }
        #endregion
        
        /// <summary>fddRF-Capability</summary>
        [System.SerializableAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        public class TagfddRF_Capability
        {
            #region Properties
            public IeUE_PowerClass ue_PowerClass
            {
                get;
                internal set;
            }
            
            public TxRxFrequencySeparation txRxFrequencySeparation
            {
                get;
                internal set;
            }
            #endregion
            
            #region Methods
            public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
            {
                // ue-PowerClass
                IeUE_PowerClass a_ue_PowerClass = new IeUE_PowerClass();
                a_ue_PowerClass.Decode(frame, cursor, context);
                ue_PowerClass = a_ue_PowerClass;
                
                // txRxFrequencySeparation
                int cast_txRxFrequencySeparation = (int)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
                txRxFrequencySeparation = (TxRxFrequencySeparation) cast_txRxFrequencySeparation;
            }
            #endregion
        }
        
        /// <summary>tddRF-Capability</summary>
        [System.SerializableAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        public class TagtddRF_Capability
        {
            #region Properties
            public IeUE_PowerClass ue_PowerClass
            {
                get;
                internal set;
            }
            
            public RadioFrequencyBandTDDList radioFrequencyTDDBandList
            {
                get;
                internal set;
            }
            
            public ChipRateCapability chipRateCapability
            {
                get;
                internal set;
            }
            #endregion
            
            #region Methods
            public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
            {
                // ue-PowerClass
                IeUE_PowerClass a_ue_PowerClass = new IeUE_PowerClass();
                a_ue_PowerClass.Decode(frame, cursor, context);
                ue_PowerClass = a_ue_PowerClass;
                
                // radioFrequencyTDDBandList
                int cast_radioFrequencyTDDBandList = (int)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
                radioFrequencyTDDBandList = (RadioFrequencyBandTDDList) cast_radioFrequencyTDDBandList;
                
                // chipRateCapability
                int cast_chipRateCapability = (int)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                chipRateCapability = (ChipRateCapability) cast_chipRateCapability;
            }
            #endregion
        }
    }
}
