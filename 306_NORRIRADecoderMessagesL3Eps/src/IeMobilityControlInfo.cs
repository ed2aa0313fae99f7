using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3Eps
{
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public partial class IeMobilityControlInfo
    {
        
        private byte _ellipsis;

        public byte ellipsis
        {
            get { return _ellipsis; }
            internal set { _ellipsis = value; }
        }
        
        private IeAsn1OptionalBitmap _BitmapOfOptionalFlags;

        public IeAsn1OptionalBitmap BitmapOfOptionalFlags
        {
            get { return _BitmapOfOptionalFlags; }
            internal set { _BitmapOfOptionalFlags = value; }
        }
        
        #region element targetPhysCellId : PhysCellId
        
        private IePhysCellId _targetPhysCellId;

        public IePhysCellId targetPhysCellId
        {
            get { return _targetPhysCellId; }
            internal set { _targetPhysCellId = value; }
        }
        #endregion
        
        #region element carrierFreq : CarrierFreqEUTRA OPTIONAL
        
        private IeCarrierFreqEUTRA _carrierFreq;

        public IeCarrierFreqEUTRA OptionalcarrierFreq
        {
            get { return _carrierFreq; }
            internal set { _carrierFreq = value; }
        }
        #endregion

        #region element carrierBandwidth : CarrierBandwidthEUTRA OPTIONAL
        
        private IeCarrierBandwidthEUTRA _carrierBandwidth;

        public IeCarrierBandwidthEUTRA OptionalcarrierBandwidth
        {
            get { return _carrierBandwidth; }
            internal set { _carrierBandwidth = value; }
        }
        #endregion

        #region element additionalSpectrumEmission : AdditionalSpectrumEmission OPTIONAL
        
        private IeAdditionalSpectrumEmission _additionalSpectrumEmission;

        public IeAdditionalSpectrumEmission OptionaladditionalSpectrumEmission
        {
            get { return _additionalSpectrumEmission; }
            internal set { _additionalSpectrumEmission = value; }
        }
        #endregion
        
        #region element t304 : ENUMERATED {ms50, ms100, ms150, ms200, ms500, ms1000, ms2000, spare1}
        
        private byte _t304;

        public byte t304
        {
            get { return _t304; }
            internal set { _t304 = value; }
        }
        #endregion
        
        #region element newUE-Identity : C-RNTI
        
        private IeC_RNTI _newUE_Identity;

        public IeC_RNTI newUE_Identity
        {
            get { return _newUE_Identity; }
            internal set { _newUE_Identity = value; }
        }
        #endregion
        
        #region element radioResourceConfigCommon : RadioResourceConfigCommon
        
        private IeRadioResourceConfigCommon _radioResourceConfigCommon;

        public IeRadioResourceConfigCommon radioResourceConfigCommon
        {
            get { return _radioResourceConfigCommon; }
            internal set { _radioResourceConfigCommon = value; }
        }
        #endregion
        
        #region element rach-ConfigDedicated : RACH-ConfigDedicated OPTIONAL
        
        private IeRACH_ConfigDedicated _rach_ConfigDedicated;

        public IeRACH_ConfigDedicated Optionalrach_ConfigDedicated
        {
            get { return _rach_ConfigDedicated; }
            internal set { _rach_ConfigDedicated = value; }
        }
        #endregion

        #region element [[:TagExtension : OPTIONAL]]
        
        private TagExtension _Extension;

        public TagExtension OptionalExtension
        {
            get { return _Extension; }
            internal set { _Extension = value; }
        }
        #endregion
        
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            ellipsis = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            
            IeAsn1OptionalBitmap IeAsn1OptionalBitmap_BitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            IeAsn1OptionalBitmap_BitmapOfOptionalFlags.Decode(frame, cursor, context, 4);
            BitmapOfOptionalFlags = IeAsn1OptionalBitmap_BitmapOfOptionalFlags;


            IePhysCellId IePhysCellId_targetPhysCellId = new IePhysCellId();
            IePhysCellId_targetPhysCellId.Decode(frame, cursor, context);
            targetPhysCellId = IePhysCellId_targetPhysCellId;
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                IeCarrierFreqEUTRA IeCarrierFreqEUTRA_carrierFreq = new IeCarrierFreqEUTRA();
                IeCarrierFreqEUTRA_carrierFreq.Decode(frame, cursor, context);
                OptionalcarrierFreq = IeCarrierFreqEUTRA_carrierFreq;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
            {
                IeCarrierBandwidthEUTRA IeCarrierBandwidthEUTRA_carrierBandwidth = new IeCarrierBandwidthEUTRA();
                IeCarrierBandwidthEUTRA_carrierBandwidth.Decode(frame, cursor, context);
                OptionalcarrierBandwidth = IeCarrierBandwidthEUTRA_carrierBandwidth;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2))
            {
                IeAdditionalSpectrumEmission IeAdditionalSpectrumEmission_additionalSpectrumEmission = new IeAdditionalSpectrumEmission();
                IeAdditionalSpectrumEmission_additionalSpectrumEmission.Decode(frame, cursor, context);
                OptionaladditionalSpectrumEmission = IeAdditionalSpectrumEmission_additionalSpectrumEmission;
            }
            t304 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);

            IeC_RNTI IeC_RNTI_newUE_Identity = new IeC_RNTI();
            IeC_RNTI_newUE_Identity.Decode(frame, cursor, context);
            newUE_Identity = IeC_RNTI_newUE_Identity;

            IeRadioResourceConfigCommon IeRadioResourceConfigCommon_radioResourceConfigCommon = new IeRadioResourceConfigCommon();
            IeRadioResourceConfigCommon_radioResourceConfigCommon.Decode(frame, cursor, context);
            radioResourceConfigCommon = IeRadioResourceConfigCommon_radioResourceConfigCommon;
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(3))
            {
                IeRACH_ConfigDedicated IeRACH_ConfigDedicated_rach_ConfigDedicated = new IeRACH_ConfigDedicated();
                IeRACH_ConfigDedicated_rach_ConfigDedicated.Decode(frame, cursor, context);
                Optionalrach_ConfigDedicated = IeRACH_ConfigDedicated_rach_ConfigDedicated;
            }

            if (ellipsis == 1)
            {
                TagExtension TagExtension_Extension = new TagExtension();
                TagExtension_Extension.Decode(frame, cursor, context);
                OptionalExtension = TagExtension_Extension;
            
            }
        }
        

        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagExtension
        {

            private IeAsn1NormallySmallNonNegativeWholeNumber _BitmapLength;

            public IeAsn1NormallySmallNonNegativeWholeNumber BitmapLength
            {
                get { return _BitmapLength; }
                internal set { _BitmapLength = value; }
            }
            
            private IeAsn1OptionalBitmap _BitmapOfOptionalFlagsExtension;

            public IeAsn1OptionalBitmap BitmapOfOptionalFlagsExtension
            {
                get { return _BitmapOfOptionalFlagsExtension; }
                internal set { _BitmapOfOptionalFlagsExtension = value; }
            }
            
            #region element VersionBlock38 : OPTIONAL
            
            private TagVersionBlock38 _versionBlock38;

            public TagVersionBlock38 OptionalVersionBlock38
            {
                get { return _versionBlock38; }
                internal set { _versionBlock38 = value; }
            }
            #endregion

            #region element VersionBlock39 : OPTIONAL
            
            private TagVersionBlock39 _versionBlock39;

            public TagVersionBlock39 OptionalVersionBlock39
            {
                get { return _versionBlock39; }
                internal set { _versionBlock39 = value; }
            }
            #endregion
            
            #region element ExtAddition : IeAsn1PerUnknownExtensionAddition

            private IeAsn1PerUnknownExtensionAddition _ExtAddition;

            public IeAsn1PerUnknownExtensionAddition UnknownExtensionAddition
            {
                get { return _ExtAddition; }
                internal set { _ExtAddition = value; }
            }
            #endregion


            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                IeAsn1NormallySmallNonNegativeWholeNumber IeAsn1NormallySmallNonNegativeWholeNumber_BitmapLength = new IeAsn1NormallySmallNonNegativeWholeNumber();
                IeAsn1NormallySmallNonNegativeWholeNumber_BitmapLength.Decode(frame, cursor, context);
                BitmapLength = IeAsn1NormallySmallNonNegativeWholeNumber_BitmapLength;

                IeAsn1OptionalBitmap IeAsn1OptionalBitmap_BitmapOfOptionalFlagsExtension = new IeAsn1OptionalBitmap();
                IeAsn1OptionalBitmap_BitmapOfOptionalFlagsExtension.Decode(frame, cursor, context,BitmapLength.Value + 1);
                BitmapOfOptionalFlagsExtension = IeAsn1OptionalBitmap_BitmapOfOptionalFlagsExtension;
                
                if (BitmapOfOptionalFlagsExtension.BitFlagIsValidAndEnabled(0))
                {
                    TagVersionBlock38 tagVersionBlock38 = new TagVersionBlock38();
                    tagVersionBlock38.Decode(frame, cursor, context);
                    OptionalVersionBlock38 = tagVersionBlock38;
                }

                if (BitmapOfOptionalFlagsExtension.BitFlagIsValidAndEnabled(1))
                {
                    TagVersionBlock39 tagVersionBlock39 = new TagVersionBlock39();
                    tagVersionBlock39.Decode(frame, cursor, context);
                    OptionalVersionBlock39 = tagVersionBlock39;
                }

                IeAsn1PerUnknownExtensionAddition IeAsn1PerUnknownExtensionAddition_ExtAddition = new IeAsn1PerUnknownExtensionAddition();
                IeAsn1PerUnknownExtensionAddition_ExtAddition.Decode(frame, cursor, context, BitmapOfOptionalFlagsExtension, 2);
                UnknownExtensionAddition = IeAsn1PerUnknownExtensionAddition_ExtAddition;
            
            }



            [Serializable]
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class TagVersionBlock38
            {
                private IeAsn1PerSemiConstrainedWholeNumber _ExtensionFieldLength0;
                public IeAsn1PerSemiConstrainedWholeNumber ExtensionFieldLength0
                {
                    get { return _ExtensionFieldLength0; }
                    internal set { _ExtensionFieldLength0 = value; }
                }
                
                private IeAsn1OptionalBitmap _BitmapOfOptionalFlags;
                public IeAsn1OptionalBitmap BitmapOfOptionalFlags
                {
                    get { return _BitmapOfOptionalFlags; }
                    internal set { _BitmapOfOptionalFlags = value; }
                }
                
                #region element carrierFreq-v9e0 : OPTIONAL
                
                private IeCarrierFreqEUTRA_v9e0 _carrierFreq_v9e0;

                public IeCarrierFreqEUTRA_v9e0 OptionalcarrierFreq_v9e0
                {
                    get { return _carrierFreq_v9e0; }
                    internal set { _carrierFreq_v9e0 = value; }
                }
                #endregion

                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {

                    IeAsn1PerSemiConstrainedWholeNumber IeAsn1PerSemiConstrainedWholeNumber_ExtensionFieldLength0 =
                        new IeAsn1PerSemiConstrainedWholeNumber();
                    IeAsn1PerSemiConstrainedWholeNumber_ExtensionFieldLength0.Decode(frame, cursor, context);
                    ExtensionFieldLength0 = IeAsn1PerSemiConstrainedWholeNumber_ExtensionFieldLength0;
                    
                    

                    cursor.PushBitLimit(8 * ExtensionFieldLength0.value);

                    try
                    {

                        IeAsn1OptionalBitmap IeAsn1OptionalBitmap_BitmapOfOptionalFlags =
                            new IeAsn1OptionalBitmap();
                        IeAsn1OptionalBitmap_BitmapOfOptionalFlags.Decode(frame, cursor, context, 1);
                        BitmapOfOptionalFlags = IeAsn1OptionalBitmap_BitmapOfOptionalFlags;
                        if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
                        {
                            IeCarrierFreqEUTRA_v9e0 IeCarrierFreqEUTRA_v9e0_carrierFreq_v9e0 =
                                new IeCarrierFreqEUTRA_v9e0();
                            IeCarrierFreqEUTRA_v9e0_carrierFreq_v9e0.Decode(frame, cursor, context);
                            OptionalcarrierFreq_v9e0 = IeCarrierFreqEUTRA_v9e0_carrierFreq_v9e0;
                        }
                    }
                    finally
                    {
                        cursor.PopBitLimit();
                    }
                    

                }
            }

            [Serializable]
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class TagVersionBlock39
            {
                
                #region element ExtensionFieldLength1
                
                private IeAsn1PerSemiConstrainedWholeNumber _ExtensionFieldLength1;

                public IeAsn1PerSemiConstrainedWholeNumber ExtensionFieldLength1
                {
                    get { return _ExtensionFieldLength1; }
                    internal set { _ExtensionFieldLength1 = value; }
                }
                #endregion
                
                private IeAsn1OptionalBitmap _BitmapOfOptionalFlags;

                public IeAsn1OptionalBitmap BitmapOfOptionalFlags
                {
                    get { return _BitmapOfOptionalFlags; }
                    internal set { _BitmapOfOptionalFlags = value; }
                }

                #region element drb-ContinueROHC-r11 : OPTIONAL
                
                private IeDummyIE _drb_ContinueROHC_r11;

                public IeDummyIE Optionaldrb_ContinueROHC_r11
                {
                    get { return _drb_ContinueROHC_r11; }
                    internal set { _drb_ContinueROHC_r11 = value; }
                }
                #endregion

                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {

                    IeAsn1PerSemiConstrainedWholeNumber IeAsn1PerSemiConstrainedWholeNumber_ExtensionFieldLength1 = new IeAsn1PerSemiConstrainedWholeNumber();
                    IeAsn1PerSemiConstrainedWholeNumber_ExtensionFieldLength1.Decode(frame, cursor, context);
                    ExtensionFieldLength1 = IeAsn1PerSemiConstrainedWholeNumber_ExtensionFieldLength1;


                    cursor.PushBitLimit(8 * ExtensionFieldLength1.value);

                    try
                    {

                        IeAsn1OptionalBitmap IeAsn1OptionalBitmap_BitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
                        IeAsn1OptionalBitmap_BitmapOfOptionalFlags.Decode(frame, cursor, context, 1);
                        BitmapOfOptionalFlags = IeAsn1OptionalBitmap_BitmapOfOptionalFlags;
                        if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
                        {
                            IeDummyIE IeDummyIE_drb_ContinueROHC_r11 = new IeDummyIE();
                            IeDummyIE_drb_ContinueROHC_r11.Decode(frame, cursor, context);
                            Optionaldrb_ContinueROHC_r11 = IeDummyIE_drb_ContinueROHC_r11;
                        }
                    }
                    finally
                    {
                        cursor.PopBitLimit();
                    }
                    
                    

                }

            } 
            
        }
    }
}
