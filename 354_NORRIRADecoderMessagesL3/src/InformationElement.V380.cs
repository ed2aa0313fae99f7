namespace NORRIRA.Decoder.Messages.L3
{
    using System;
    using System.Collections.Generic;
    using NORRIRA.Core;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Messages.SharedUtility;

    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeMBMS_ModifiedService_LCR_v7c0ext
    {
        #region Generated

        public IeAsn1OptionalBitmap BitmapOfOptionalFlags
        {
            get;
            internal set;
        }
        public MBMS_PTM_RBReleaseCause_LCR_r7?  OptionalrbReleaseCause
        {
            get;
            internal set;
        }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
            IeAsn1OptionalBitmap BitmapOfOptionalFlags_ = new IeAsn1OptionalBitmap();
            BitmapOfOptionalFlags_.Decode(frame, cursor, context, 1);
            this.BitmapOfOptionalFlags = BitmapOfOptionalFlags_;
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                int OptionalrbReleaseCause_ = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
                OptionalrbReleaseCause = (MBMS_PTM_RBReleaseCause_LCR_r7 )OptionalrbReleaseCause_;
                
            }
                
                
            }

        #endregion Generated
    }

}
namespace NORRIRA.Decoder.Messages.L3
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Workflow.ComponentModel.Design;
    using NORRIRA.Core;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Messages.SharedUtility;

    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeInterFreqCellList_LCR_r4_ext
    {
        #region Generated

        ReadOnlyCollection< IeInterFreqCell_LCR_r4> _sequence_1_ = null;
        public byte _sequence_1_size
        {
            get;
            internal set;
        }
        public ReadOnlyCollection< IeInterFreqCell_LCR_r4> _sequence_1
        {
            get
            {
            if (_sequence_1_ == null)
            {
                _sequence_1_ = new ReadOnlyCollection< IeInterFreqCell_LCR_r4>(new List< IeInterFreqCell_LCR_r4>());
            }
                return _sequence_1_;
            }
            internal set
            {
                _sequence_1_ = value;
            }
        }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                _sequence_1_size = (byte)((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3) + (byte)1);

                int numElements = 0;
                if ((UInt64)_sequence_1_size > 8)
                    numElements = 8;
                else
                    numElements = _sequence_1_size;

                List< IeInterFreqCell_LCR_r4> _sequence_1_List = new List<IeInterFreqCell_LCR_r4>(numElements);
                for (int _sequence_1_index = 0; _sequence_1_index < 8 && _sequence_1_index < _sequence_1_size; _sequence_1_index++)
                {
                    IeInterFreqCell_LCR_r4 _sequence_1 = new  IeInterFreqCell_LCR_r4();
                    _sequence_1.Decode(frame, cursor, context);
                    _sequence_1_List.Add(_sequence_1);
                }
                _sequence_1 = new ReadOnlyCollection< IeInterFreqCell_LCR_r4>(_sequence_1_List);
                
            }

        #endregion Generated
    }

}
namespace NORRIRA.Decoder.Messages.L3
{
    using System;
    using System.Collections.Generic;
    using NORRIRA.Core;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Messages.SharedUtility;

    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeMBSFN_TDM_Info
    {
        #region Generated

        public IeMBMS_ShortTransmissionID  shortTransmissionID
        {
            get;
            internal set;
        }
        public byte tDMPeriod
        {
            get;
            internal set;
        }
        public byte tDMOffset
        {
            get;
            internal set;
        }
        public byte tDMLength
        {
            get;
            internal set;
        }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
            IeMBMS_ShortTransmissionID shortTransmissionID_ = new IeMBMS_ShortTransmissionID();
            shortTransmissionID_.Decode(frame, cursor, context);
            this.shortTransmissionID = shortTransmissionID_;
            tDMPeriod = (byte)((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3) + (byte)2);
            tDMOffset = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
            tDMLength = (byte)((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3) + (byte)1);
                
            }

        #endregion Generated
    }

}
namespace NORRIRA.Decoder.Messages.L3
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Workflow.ComponentModel.Design;
    using NORRIRA.Core;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Messages.SharedUtility;

    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeRF_Capability_r4_ext
    {
        #region Generated

        [Serializable]
        [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagtddRF_Capability
        {
            #region Generated

            public IeUE_PowerClass  ue_PowerClass
            {
                get;
                internal set;
            }
            public RadioFrequencyBandTDDList  radioFrequencyBandTDDList
            {
                get;
                internal set;
            }
            public ChipRateCapability  chipRateCapability
            {
                get;
                internal set;
            }

                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                IeUE_PowerClass ue_PowerClass_ = new IeUE_PowerClass();
                ue_PowerClass_.Decode(frame, cursor, context);
                this.ue_PowerClass = ue_PowerClass_;
                int radioFrequencyBandTDDList_ = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
                radioFrequencyBandTDDList = (RadioFrequencyBandTDDList )radioFrequencyBandTDDList_;
                
                int chipRateCapability_ = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                chipRateCapability = (ChipRateCapability )chipRateCapability_;
                
                    
                    
                }

            #endregion Generated
        }

        public IeAsn1OptionalBitmap BitmapOfOptionalFlags
        {
            get;
            internal set;
        }
        public TagtddRF_Capability  OptionaltddRF_Capability
        {
            get;
            internal set;
        }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
            IeAsn1OptionalBitmap BitmapOfOptionalFlags_ = new IeAsn1OptionalBitmap();
            BitmapOfOptionalFlags_.Decode(frame, cursor, context, 1);
            this.BitmapOfOptionalFlags = BitmapOfOptionalFlags_;
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                TagtddRF_Capability OptionaltddRF_Capability_ = new TagtddRF_Capability();
                OptionaltddRF_Capability_.Decode(frame, cursor, context);
                OptionaltddRF_Capability = OptionaltddRF_Capability_;

            }
                
                
            }

        #endregion Generated
    }

}
namespace NORRIRA.Decoder.Messages.L3
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Workflow.ComponentModel.Design;
    using NORRIRA.Core;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Messages.SharedUtility;

    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeInterRATMeasurementSysInfo_B
    {
        #region Generated

        public IeAsn1OptionalBitmap BitmapOfOptionalFlags
        {
            get;
            internal set;
        }
        public IeInterRATCellInfoList_B  OptionalinterRATCellInfoList
        {
            get;
            internal set;
        }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
            IeAsn1OptionalBitmap BitmapOfOptionalFlags_ = new IeAsn1OptionalBitmap();
            BitmapOfOptionalFlags_.Decode(frame, cursor, context, 1);
            this.BitmapOfOptionalFlags = BitmapOfOptionalFlags_;
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                IeInterRATCellInfoList_B OptionalinterRATCellInfoList_ = new IeInterRATCellInfoList_B();
                OptionalinterRATCellInfoList_.Decode(frame, cursor, context);
                OptionalinterRATCellInfoList = OptionalinterRATCellInfoList_;

            }
                
                
            }

        #endregion Generated
    }

}
namespace NORRIRA.Decoder.Messages.L3
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Workflow.ComponentModel.Design;
    using NORRIRA.Core;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Messages.SharedUtility;

    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeInterRATHandoverInfo_vb70ext_IEs
    {
        #region Generated

        public IeAsn1OptionalBitmap BitmapOfOptionalFlags
        {
            get;
            internal set;
        }
        public IeUE_RadioAccessCapability_vb70ext  Optionalue_RadioAccessCapabilityInfo_vb70ext
        {
            get;
            internal set;
        }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
            IeAsn1OptionalBitmap BitmapOfOptionalFlags_ = new IeAsn1OptionalBitmap();
            BitmapOfOptionalFlags_.Decode(frame, cursor, context, 1);
            this.BitmapOfOptionalFlags = BitmapOfOptionalFlags_;
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                IeUE_RadioAccessCapability_vb70ext Optionalue_RadioAccessCapabilityInfo_vb70ext_ = new IeUE_RadioAccessCapability_vb70ext();
                Optionalue_RadioAccessCapabilityInfo_vb70ext_.Decode(frame, cursor, context);
                Optionalue_RadioAccessCapabilityInfo_vb70ext = Optionalue_RadioAccessCapabilityInfo_vb70ext_;

            }
                
                
            }

        #endregion Generated
    }

}
namespace NORRIRA.Decoder.Messages.L3
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Workflow.ComponentModel.Design;
    using NORRIRA.Core;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Messages.SharedUtility;

    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeRB_PDCPContextRelocationList
    {
        #region Generated

        ReadOnlyCollection< IeRB_PDCPContextRelocation> _sequence_1_ = null;
        public byte _sequence_1_size
        {
            get;
            internal set;
        }
        public ReadOnlyCollection< IeRB_PDCPContextRelocation> _sequence_1
        {
            get
            {
            if (_sequence_1_ == null)
            {
                _sequence_1_ = new ReadOnlyCollection< IeRB_PDCPContextRelocation>(new List< IeRB_PDCPContextRelocation>());
            }
                return _sequence_1_;
            }
            internal set
            {
                _sequence_1_ = value;
            }
        }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                _sequence_1_size = (byte)((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5) + (byte)1);

                int numElements = 0;
                if ((UInt64)_sequence_1_size > 27)
                    numElements = 27;
                else
                    numElements = _sequence_1_size;

                List< IeRB_PDCPContextRelocation> _sequence_1_List = new List<IeRB_PDCPContextRelocation>(numElements);
                for (int _sequence_1_index = 0; _sequence_1_index < 27 && _sequence_1_index < _sequence_1_size; _sequence_1_index++)
                {
                    IeRB_PDCPContextRelocation _sequence_1 = new  IeRB_PDCPContextRelocation();
                    _sequence_1.Decode(frame, cursor, context);
                    _sequence_1_List.Add(_sequence_1);
                }
                _sequence_1 = new ReadOnlyCollection< IeRB_PDCPContextRelocation>(_sequence_1_List);
                
            }

        #endregion Generated
    }

}
namespace NORRIRA.Decoder.Messages.L3
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Workflow.ComponentModel.Design;
    using NORRIRA.Core;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Messages.SharedUtility;

    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeDL_HSPDSCH_Information_r7
    {
        #region Generated

        [Serializable]
        [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class Tagtdd
        {
            #region Generated

            public Byte _choice_4 {get; internal set;}
            [Serializable]
            [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class Tagtdd384
            {
                #region Generated

                public IeAsn1OptionalBitmap BitmapOfOptionalFlagstdd384
                {
                    get;
                    internal set;
                }
                public IeDL_HSPDSCH_TS_Configuration  Optionaldl_HSPDSCH_TS_Configuration
                {
                    get;
                    internal set;
                }

                    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                    {
                    IeAsn1OptionalBitmap BitmapOfOptionalFlagstdd384_ = new IeAsn1OptionalBitmap();
                    BitmapOfOptionalFlagstdd384_.Decode(frame, cursor, context, 1);
                    this.BitmapOfOptionalFlagstdd384 = BitmapOfOptionalFlagstdd384_;
                    if (BitmapOfOptionalFlagstdd384.BitFlagIsValidAndEnabled(0))
                    {
                        IeDL_HSPDSCH_TS_Configuration Optionaldl_HSPDSCH_TS_Configuration_ = new IeDL_HSPDSCH_TS_Configuration();
                        Optionaldl_HSPDSCH_TS_Configuration_.Decode(frame, cursor, context);
                        Optionaldl_HSPDSCH_TS_Configuration = Optionaldl_HSPDSCH_TS_Configuration_;

                    }
                        
                        
                    }

                #endregion Generated
            }
            public Tagtdd384 Optionaltdd384 {get; internal set;}
            [Serializable]
            [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class Tagtdd768
            {
                #region Generated

                public IeAsn1OptionalBitmap BitmapOfOptionalFlagstdd768
                {
                    get;
                    internal set;
                }
                public IeDL_HSPDSCH_TS_Configuration_VHCR  Optionaldl_HSPDSCH_TS_Configuration
                {
                    get;
                    internal set;
                }

                    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                    {
                    IeAsn1OptionalBitmap BitmapOfOptionalFlagstdd768_ = new IeAsn1OptionalBitmap();
                    BitmapOfOptionalFlagstdd768_.Decode(frame, cursor, context, 1);
                    this.BitmapOfOptionalFlagstdd768 = BitmapOfOptionalFlagstdd768_;
                    if (BitmapOfOptionalFlagstdd768.BitFlagIsValidAndEnabled(0))
                    {
                        IeDL_HSPDSCH_TS_Configuration_VHCR Optionaldl_HSPDSCH_TS_Configuration_ = new IeDL_HSPDSCH_TS_Configuration_VHCR();
                        Optionaldl_HSPDSCH_TS_Configuration_.Decode(frame, cursor, context);
                        Optionaldl_HSPDSCH_TS_Configuration = Optionaldl_HSPDSCH_TS_Configuration_;

                    }
                        
                        
                    }

                #endregion Generated
            }
            public Tagtdd768 Optionaltdd768 {get; internal set;}
            [Serializable]
            [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class Tagtdd128
            {
                #region Generated

                public IeAsn1OptionalBitmap BitmapOfOptionalFlagstdd128
                {
                    get;
                    internal set;
                }
                public IeHS_PDSCH_Midamble_Configuration_TDD128  Optionalhs_PDSCH_Midamble_Configuration_tdd128
                {
                    get;
                    internal set;
                }
                public IeDL_MultiCarrier_Information  Optionaldl_MultiCarrier_Information
                {
                    get;
                    internal set;
                }

                    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                    {
                    IeAsn1OptionalBitmap BitmapOfOptionalFlagstdd128_ = new IeAsn1OptionalBitmap();
                    BitmapOfOptionalFlagstdd128_.Decode(frame, cursor, context, 2);
                    this.BitmapOfOptionalFlagstdd128 = BitmapOfOptionalFlagstdd128_;
                    if (BitmapOfOptionalFlagstdd128.BitFlagIsValidAndEnabled(0))
                    {
                        IeHS_PDSCH_Midamble_Configuration_TDD128 Optionalhs_PDSCH_Midamble_Configuration_tdd128_ = new IeHS_PDSCH_Midamble_Configuration_TDD128();
                        Optionalhs_PDSCH_Midamble_Configuration_tdd128_.Decode(frame, cursor, context);
                        Optionalhs_PDSCH_Midamble_Configuration_tdd128 = Optionalhs_PDSCH_Midamble_Configuration_tdd128_;

                    }
                    if (BitmapOfOptionalFlagstdd128.BitFlagIsValidAndEnabled(1))
                    {
                        IeDL_MultiCarrier_Information Optionaldl_MultiCarrier_Information_ = new IeDL_MultiCarrier_Information();
                        Optionaldl_MultiCarrier_Information_.Decode(frame, cursor, context);
                        Optionaldl_MultiCarrier_Information = Optionaldl_MultiCarrier_Information_;

                    }
                        
                        
                    }

                #endregion Generated
            }
            public Tagtdd128 Optionaltdd128 {get; internal set;}

                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    _choice_4 = (Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
                    switch (_choice_4)
                    {
                        case 0:
                        {
                            Tagtdd384 Optionaltdd384_ = new Tagtdd384();
                            Optionaltdd384_.Decode(frame, cursor, context);
                            Optionaltdd384 = Optionaltdd384_;
                        }
                        break;
                        case 1:
                        {
                            Tagtdd768 Optionaltdd768_ = new Tagtdd768();
                            Optionaltdd768_.Decode(frame, cursor, context);
                            Optionaltdd768 = Optionaltdd768_;
                        }
                        break;
                        case 2:
                        {
                            Tagtdd128 Optionaltdd128_ = new Tagtdd128();
                            Optionaltdd128_.Decode(frame, cursor, context);
                            Optionaltdd128 = Optionaltdd128_;
                        }
                        break;
            
                    }
                }

            #endregion Generated
        }
        [Serializable]
        [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class Tagfdd
        {
            #region Generated

            public IeAsn1OptionalBitmap BitmapOfOptionalFlagsfdd
            {
                get;
                internal set;
            }
            public IeDummyIE  Optionaldl_64QAM_Configured
            {
                get;
                internal set;
            }

                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                IeAsn1OptionalBitmap BitmapOfOptionalFlagsfdd_ = new IeAsn1OptionalBitmap();
                BitmapOfOptionalFlagsfdd_.Decode(frame, cursor, context, 1);
                this.BitmapOfOptionalFlagsfdd = BitmapOfOptionalFlagsfdd_;
                if (BitmapOfOptionalFlagsfdd.BitFlagIsValidAndEnabled(0))
                {
                    IeDummyIE Optionaldl_64QAM_Configured_ = new IeDummyIE();
                    Optionaldl_64QAM_Configured_.Decode(frame, cursor, context);
                    Optionaldl_64QAM_Configured = Optionaldl_64QAM_Configured_;

                }
                    
                    
                }

            #endregion Generated
        }

        public IeAsn1OptionalBitmap BitmapOfOptionalFlags
        {
            get;
            internal set;
        }
        public IeHS_SCCH_Info_r7  Optionalhs_scch_Info
        {
            get;
            internal set;
        }
        public IeMeasurement_Feedback_Info_r7  Optionalmeasurement_feedback_Info
        {
            get;
            internal set;
        }
        public Byte _choice_2 {get; internal set;}
        public Tagtdd Optionaltdd {get; internal set;}
        public Tagfdd Optionalfdd {get; internal set;}

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
            IeAsn1OptionalBitmap BitmapOfOptionalFlags_ = new IeAsn1OptionalBitmap();
            BitmapOfOptionalFlags_.Decode(frame, cursor, context, 2);
            this.BitmapOfOptionalFlags = BitmapOfOptionalFlags_;
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                IeHS_SCCH_Info_r7 Optionalhs_scch_Info_ = new IeHS_SCCH_Info_r7();
                Optionalhs_scch_Info_.Decode(frame, cursor, context);
                Optionalhs_scch_Info = Optionalhs_scch_Info_;

            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
            {
                IeMeasurement_Feedback_Info_r7 Optionalmeasurement_feedback_Info_ = new IeMeasurement_Feedback_Info_r7();
                Optionalmeasurement_feedback_Info_.Decode(frame, cursor, context);
                Optionalmeasurement_feedback_Info = Optionalmeasurement_feedback_Info_;

            }
                _choice_2 = (Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                switch (_choice_2)
                {
                    case 0:
                    {
                        Tagtdd Optionaltdd_ = new Tagtdd();
                        Optionaltdd_.Decode(frame, cursor, context);
                        Optionaltdd = Optionaltdd_;
                    }
                    break;
                    case 1:
                    {
                        Tagfdd Optionalfdd_ = new Tagfdd();
                        Optionalfdd_.Decode(frame, cursor, context);
                        Optionalfdd = Optionalfdd_;
                    }
                    break;
        
                }
                
            }

        #endregion Generated
    }

}
namespace NORRIRA.Decoder.Messages.L3
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Workflow.ComponentModel.Design;
    using NORRIRA.Core;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Messages.SharedUtility;

    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeMBMS_TrCHInformation_SIB5List
    {
        #region Generated

        ReadOnlyCollection< IeMBMS_TrCHInformation_SIB5> _sequence_1_ = null;
        public byte _sequence_1_size
        {
            get;
            internal set;
        }
        public ReadOnlyCollection< IeMBMS_TrCHInformation_SIB5> _sequence_1
        {
            get
            {
            if (_sequence_1_ == null)
            {
                _sequence_1_ = new ReadOnlyCollection< IeMBMS_TrCHInformation_SIB5>(new List< IeMBMS_TrCHInformation_SIB5>());
            }
                return _sequence_1_;
            }
            internal set
            {
                _sequence_1_ = value;
            }
        }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                _sequence_1_size = (byte)((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3) + (byte)1);

                int numElements = 0;
                if ((UInt64)_sequence_1_size > 8)
                    numElements = 8;
                else
                    numElements = _sequence_1_size;

                List< IeMBMS_TrCHInformation_SIB5> _sequence_1_List = new List<IeMBMS_TrCHInformation_SIB5>(numElements);
                for (int _sequence_1_index = 0; _sequence_1_index < 8 && _sequence_1_index < _sequence_1_size; _sequence_1_index++)
                {
                    IeMBMS_TrCHInformation_SIB5 _sequence_1 = new  IeMBMS_TrCHInformation_SIB5();
                    _sequence_1.Decode(frame, cursor, context);
                    _sequence_1_List.Add(_sequence_1);
                }
                _sequence_1 = new ReadOnlyCollection< IeMBMS_TrCHInformation_SIB5>(_sequence_1_List);
                
            }

        #endregion Generated
    }

}
