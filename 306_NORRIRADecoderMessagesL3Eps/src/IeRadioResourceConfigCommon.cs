using System;
using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Messages.L3Eps;

#pragma warning disable 219 

namespace NORRIRA.Decoder.Messages.L3Eps
{
    /// <summary>
    /// Type Name: RadioResourceConfigCommon
    /// Derivation Path: RadioResourceConfigCommon
    /// </summary>
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeRadioResourceConfigCommon
    {

        #region Code for ellipsis

        private byte _ellipsis;

        public byte ellipsis
        {
            get
            {
                return _ellipsis;
            }
            internal set
            {
                _ellipsis = value;
            }
        }

        #endregion

        #region BitmapOfOptionalFlags Assignments

        private IeAsn1OptionalBitmap _BitmapOfOptionalFlags;
		
		public IeAsn1OptionalBitmap BitmapOfOptionalFlags
        {
            get
            {
                return _BitmapOfOptionalFlags;
            }
            internal set
            {
                _BitmapOfOptionalFlags = value;
            }
        }

        #endregion

        IeRACH_ConfigCommon _Optionalrach_ConfigCommon;

        public IeRACH_ConfigCommon Optionalrach_ConfigCommon{
            get
            {
                return _Optionalrach_ConfigCommon;
            }
            internal set
            {
                _Optionalrach_ConfigCommon = value;
            }
        }

        IePRACH_Config _prach_Config;

        public IePRACH_Config prach_Config{
            get
            {
                return _prach_Config;
            }
            internal set
            {
                _prach_Config = value;
            }
        }

        IePDSCH_ConfigCommon _Optionalpdsch_ConfigCommon;

        public IePDSCH_ConfigCommon Optionalpdsch_ConfigCommon{
            get
            {
                return _Optionalpdsch_ConfigCommon;
            }
            internal set
            {
                _Optionalpdsch_ConfigCommon = value;
            }
        }

        IePUSCH_ConfigCommon _pusch_ConfigCommon;

        public IePUSCH_ConfigCommon pusch_ConfigCommon{
            get
            {
                return _pusch_ConfigCommon;
            }
            internal set
            {
                _pusch_ConfigCommon = value;
            }
        }

        IePHICH_Config _Optionalphich_Config;

        public IePHICH_Config Optionalphich_Config{
            get
            {
                return _Optionalphich_Config;
            }
            internal set
            {
                _Optionalphich_Config = value;
            }
        }

        IePUCCH_ConfigCommon _Optionalpucch_ConfigCommon;

        public IePUCCH_ConfigCommon Optionalpucch_ConfigCommon{
            get
            {
                return _Optionalpucch_ConfigCommon;
            }
            internal set
            {
                _Optionalpucch_ConfigCommon = value;
            }
        }

        IeSoundingRS_UL_ConfigCommon _OptionalsoundingRS_UL_ConfigCommon;

        public IeSoundingRS_UL_ConfigCommon OptionalsoundingRS_UL_ConfigCommon{
            get
            {
                return _OptionalsoundingRS_UL_ConfigCommon;
            }
            internal set
            {
                _OptionalsoundingRS_UL_ConfigCommon = value;
            }
        }

        IeUplinkPowerControlCommon _OptionaluplinkPowerControlCommon;

        public IeUplinkPowerControlCommon OptionaluplinkPowerControlCommon{
            get
            {
                return _OptionaluplinkPowerControlCommon;
            }
            internal set
            {
                _OptionaluplinkPowerControlCommon = value;
            }
        }

        IeAntennaInfoCommon _OptionalantennaInfoCommon;

        public IeAntennaInfoCommon OptionalantennaInfoCommon{
            get
            {
                return _OptionalantennaInfoCommon;
            }
            internal set
            {
                _OptionalantennaInfoCommon = value;
            }
        }

        IeP_Max _Optionalp_Max;

        public IeP_Max Optionalp_Max{
            get
            {
                return _Optionalp_Max;
            }
            internal set
            {
                _Optionalp_Max = value;
            }
        }

        IeTDD_Config _Optionaltdd_Config;

        public IeTDD_Config Optionaltdd_Config{
            get
            {
                return _Optionaltdd_Config;
            }
            internal set
            {
                _Optionaltdd_Config = value;
            }
        }

        UL_CyclicPrefixLength _ul_CyclicPrefixLength;

        public UL_CyclicPrefixLength ul_CyclicPrefixLength{
            get
            {
                return _ul_CyclicPrefixLength;
            }
            internal set
            {
                _ul_CyclicPrefixLength = value;
            }
        }

        IeRadioResourceConfigCommon.TagExtension _OptionalExtension;

        public IeRadioResourceConfigCommon.TagExtension OptionalExtension{
            get
            {
                return _OptionalExtension;
            }
            internal set
            {
                _OptionalExtension = value;
            }
        }



        #region Code For TagExtension

        /// <summary>
        /// TagExtension
        /// </summary>
        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagExtension
        {

            /// <summary>
            /// TagExtension CTOR
            /// </summary>
            public TagExtension()
            {
            }

            #region BitmapLength Assignments

            private IeAsn1NormallySmallNonNegativeWholeNumber _BitmapLength;
		
		    public IeAsn1NormallySmallNonNegativeWholeNumber BitmapLength
            {
                get
                {
                    return _BitmapLength;
                }
                internal set
                {
                    _BitmapLength = value;
                }
            }

            #endregion
            #region BitmapOfOptionalFlagsExtension Assignments

            private IeAsn1OptionalBitmap _BitmapOfOptionalFlagsExtension;
		
		    public IeAsn1OptionalBitmap BitmapOfOptionalFlagsExtension
            {
                get
                {
                    return _BitmapOfOptionalFlagsExtension;
                }
                internal set
                {
                    _BitmapOfOptionalFlagsExtension = value;
                }
            }

            #endregion
            #region UnknownExtensionAddition Assignments

            private IeAsn1PerUnknownExtensionAddition _UnknownExtensionAddition;
		
		    public IeAsn1PerUnknownExtensionAddition UnknownExtensionAddition
            {
                get
                {
                    return _UnknownExtensionAddition;
                }
                internal set
                {
                    _UnknownExtensionAddition = value;
                }
            }

            #endregion

            IeRadioResourceConfigCommon.TagExtension.TagVersionBlock29 _OptionalVersionBlock29;

            public IeRadioResourceConfigCommon.TagExtension.TagVersionBlock29 OptionalVersionBlock29{
                get
                {
                    return _OptionalVersionBlock29;
                }
                internal set
                {
                    _OptionalVersionBlock29 = value;
                }
            }

            IeRadioResourceConfigCommon.TagExtension.TagVersionBlock30 _OptionalVersionBlock30;

            public IeRadioResourceConfigCommon.TagExtension.TagVersionBlock30 OptionalVersionBlock30{
                get
                {
                    return _OptionalVersionBlock30;
                }
                internal set
                {
                    _OptionalVersionBlock30 = value;
                }
            }



            /// <summary> 
            /// Decode of the TagExtension.
            ///</summary>
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                this.BitmapLength = new IeAsn1NormallySmallNonNegativeWholeNumber();
                this.BitmapLength.Decode(frame, cursor, context);
                this.BitmapOfOptionalFlagsExtension = new IeAsn1OptionalBitmap();
                this.BitmapOfOptionalFlagsExtension.Decode(frame, cursor, context, this.BitmapLength.Value + 1);

                if (this.BitmapOfOptionalFlagsExtension.BitFlagIsValidAndEnabled(0))
                {
                    IeRadioResourceConfigCommon.TagExtension.TagVersionBlock29 v_OptionalVersionBlock29 = new IeRadioResourceConfigCommon.TagExtension.TagVersionBlock29();
                    v_OptionalVersionBlock29.Decode(frame, cursor, context);
                    this.OptionalVersionBlock29 = v_OptionalVersionBlock29;
                }
                if (this.BitmapOfOptionalFlagsExtension.BitFlagIsValidAndEnabled(1))
                {
                        IeRadioResourceConfigCommon.TagExtension.TagVersionBlock30 v_OptionalVersionBlock30 = new IeRadioResourceConfigCommon.TagExtension.TagVersionBlock30();
                        v_OptionalVersionBlock30.Decode(frame, cursor, context);
                        this.OptionalVersionBlock30 = v_OptionalVersionBlock30;
                }
                this.UnknownExtensionAddition = new IeAsn1PerUnknownExtensionAddition();
                this.UnknownExtensionAddition.Decode(frame, cursor, context, this.BitmapOfOptionalFlagsExtension, 2);
            }
            



            #region Code For TagVersionBlock29

            /// <summary>
            /// TagExtension.TagVersionBlock29
            /// </summary>
            [Serializable]
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class TagVersionBlock29
            {

                /// <summary>
                /// TagVersionBlock29 CTOR
                /// </summary>
                public TagVersionBlock29()
                {
                }

                #region ExtensionFieldLength0 Assignments

                private IeAsn1PerSemiConstrainedWholeNumber _ExtensionFieldLength0;
		
		        public IeAsn1PerSemiConstrainedWholeNumber ExtensionFieldLength0
                {
                    get
                    {
                        return _ExtensionFieldLength0;
                    }
                    internal set
                    {
                        _ExtensionFieldLength0 = value;
                    }
                }

                #endregion
                #region BitmapOfOptionalFlags Assignments

                private IeAsn1OptionalBitmap _BitmapOfOptionalFlags;
		
		        public IeAsn1OptionalBitmap BitmapOfOptionalFlags
                {
                    get
                    {
                        return _BitmapOfOptionalFlags;
                    }
                    internal set
                    {
                        _BitmapOfOptionalFlags = value;
                    }
                }

                #endregion

                IeUplinkPowerControlCommon_v1020 _OptionaluplinkPowerControlCommon_v1020;

                public IeUplinkPowerControlCommon_v1020 OptionaluplinkPowerControlCommon_v1020{
                    get
                    {
                        return _OptionaluplinkPowerControlCommon_v1020;
                    }
                    internal set
                    {
                        _OptionaluplinkPowerControlCommon_v1020 = value;
                    }
                }



                /// <summary> 
                /// Decode of the TagVersionBlock29.
                ///</summary>
                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    this.ExtensionFieldLength0 = new IeAsn1PerSemiConstrainedWholeNumber();
                    this.ExtensionFieldLength0.Decode(frame, cursor, context);
                    cursor.PushBitLimit(8 * this.ExtensionFieldLength0.value);
                    try
                    {
                        this.BitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
                        this.BitmapOfOptionalFlags.Decode(frame, cursor, context, 1);

                        if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
                        {
                            IeUplinkPowerControlCommon_v1020 v_OptionaluplinkPowerControlCommon_v1020 = new IeUplinkPowerControlCommon_v1020();
                            v_OptionaluplinkPowerControlCommon_v1020.Decode(frame, cursor, context);
                            this.OptionaluplinkPowerControlCommon_v1020 = v_OptionaluplinkPowerControlCommon_v1020;
                        }
                        
                    }finally{
                        cursor.PopBitLimit();
                    }
                }
                
            }
            #endregion


            #region Code For TagVersionBlock30

            /// <summary>
            /// TagExtension.TagVersionBlock30
            /// </summary>
            [Serializable]
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class TagVersionBlock30
            {

                /// <summary>
                /// TagVersionBlock30 CTOR
                /// </summary>
                public TagVersionBlock30()
                {
                }

                #region ExtensionFieldLength1 Assignments

                private IeAsn1PerSemiConstrainedWholeNumber _ExtensionFieldLength1;
		
		        public IeAsn1PerSemiConstrainedWholeNumber ExtensionFieldLength1
                {
                    get
                    {
                        return _ExtensionFieldLength1;
                    }
                    internal set
                    {
                        _ExtensionFieldLength1 = value;
                    }
                }

                #endregion
                #region BitmapOfOptionalFlags Assignments

                private IeAsn1OptionalBitmap _BitmapOfOptionalFlags;
		
		        public IeAsn1OptionalBitmap BitmapOfOptionalFlags
                {
                    get
                    {
                        return _BitmapOfOptionalFlags;
                    }
                    internal set
                    {
                        _BitmapOfOptionalFlags = value;
                    }
                }

                #endregion

                IeTDD_Config_v1130 _Optionaltdd_Config_v1130;

                public IeTDD_Config_v1130 Optionaltdd_Config_v1130{
                    get
                    {
                        return _Optionaltdd_Config_v1130;
                    }
                    internal set
                    {
                        _Optionaltdd_Config_v1130 = value;
                    }
                }



                /// <summary> 
                /// Decode of the TagVersionBlock30.
                ///</summary>
                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    this.ExtensionFieldLength1 = new IeAsn1PerSemiConstrainedWholeNumber();
                    this.ExtensionFieldLength1.Decode(frame, cursor, context);
                    cursor.PushBitLimit(8 * this.ExtensionFieldLength1.value);
                    try
                    {
                        this.BitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
                        this.BitmapOfOptionalFlags.Decode(frame, cursor, context, 1);

                        if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
                        {
                            IeTDD_Config_v1130 v_Optionaltdd_Config_v1130 = new IeTDD_Config_v1130();
                            v_Optionaltdd_Config_v1130.Decode(frame, cursor, context);
                            this.Optionaltdd_Config_v1130 = v_Optionaltdd_Config_v1130;
                        }
                        
                    }finally{
                        cursor.PopBitLimit();
                    }
                }
                
            }
            #endregion

        }
        #endregion




        /// <summary> 
        /// Decode
        ///</summary>
        public void Decode(DataFrame frame,Cursor cursor,DecoderContext context)
        {
            this.ellipsis = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            IeAsn1OptionalBitmap v_BitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            v_BitmapOfOptionalFlags.Decode(frame, cursor, context, 9);
            this.BitmapOfOptionalFlags = v_BitmapOfOptionalFlags;

            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
			    IeRACH_ConfigCommon voptionalrach_ConfigCommon = new IeRACH_ConfigCommon();
				voptionalrach_ConfigCommon.Decode(frame,cursor,context);
            	this.Optionalrach_ConfigCommon = voptionalrach_ConfigCommon;    
            }
            {
			    IePRACH_Config vprach_Config = new IePRACH_Config();
				vprach_Config.Decode(frame,cursor,context);
            	this.prach_Config = vprach_Config;    
            }
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
            {
			    IePDSCH_ConfigCommon voptionalpdsch_ConfigCommon = new IePDSCH_ConfigCommon();
				voptionalpdsch_ConfigCommon.Decode(frame,cursor,context);
            	this.Optionalpdsch_ConfigCommon = voptionalpdsch_ConfigCommon;    
            }
            {
			    IePUSCH_ConfigCommon vpusch_ConfigCommon = new IePUSCH_ConfigCommon();
				vpusch_ConfigCommon.Decode(frame,cursor,context);
            	this.pusch_ConfigCommon = vpusch_ConfigCommon;    
            }
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2))
            {
			    IePHICH_Config voptionalphich_Config = new IePHICH_Config();
				voptionalphich_Config.Decode(frame,cursor,context);
            	this.Optionalphich_Config = voptionalphich_Config;    
            }
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(3))
            {
			    IePUCCH_ConfigCommon voptionalpucch_ConfigCommon = new IePUCCH_ConfigCommon();
				voptionalpucch_ConfigCommon.Decode(frame,cursor,context);
            	this.Optionalpucch_ConfigCommon = voptionalpucch_ConfigCommon;    
            }
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(4))
            {
			    IeSoundingRS_UL_ConfigCommon voptionalsoundingRS_UL_ConfigCommon = new IeSoundingRS_UL_ConfigCommon();
				voptionalsoundingRS_UL_ConfigCommon.Decode(frame,cursor,context);
            	this.OptionalsoundingRS_UL_ConfigCommon = voptionalsoundingRS_UL_ConfigCommon;    
            }
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(5))
            {
			    IeUplinkPowerControlCommon voptionaluplinkPowerControlCommon = new IeUplinkPowerControlCommon();
				voptionaluplinkPowerControlCommon.Decode(frame,cursor,context);
            	this.OptionaluplinkPowerControlCommon = voptionaluplinkPowerControlCommon;    
            }
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(6))
            {
			    IeAntennaInfoCommon voptionalantennaInfoCommon = new IeAntennaInfoCommon();
				voptionalantennaInfoCommon.Decode(frame,cursor,context);
            	this.OptionalantennaInfoCommon = voptionalantennaInfoCommon;    
            }
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(7))
            {
			    IeP_Max voptionalp_Max = new IeP_Max();
				voptionalp_Max.Decode(frame,cursor,context);
            	this.Optionalp_Max = voptionalp_Max;    
            }
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(8))
            {
			    IeTDD_Config voptionaltdd_Config = new IeTDD_Config();
				voptionaltdd_Config.Decode(frame,cursor,context);
            	this.Optionaltdd_Config = voptionaltdd_Config;    
            }
            {
                UL_CyclicPrefixLength v_ul_CyclicPrefixLength  = (UL_CyclicPrefixLength)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            	this.ul_CyclicPrefixLength  = v_ul_CyclicPrefixLength;
            }
            if (this.ellipsis == 1)
            {
                IeRadioResourceConfigCommon.TagExtension v_OptionalExtension = new IeRadioResourceConfigCommon.TagExtension();
                v_OptionalExtension.Decode(frame, cursor, context);
                this.OptionalExtension = v_OptionalExtension;
            }

    	}
    }
}
