using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
namespace NORRIRA.Decoder.Messages.L3 {
[Serializable]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeUL_CCTrCH {
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags {
            get;
            internal set;
        }
        public IeTFCS_IdentityPlain Optionaltfcs_ID {
            get;
            internal set;
        }
        public IeUL_TargetSIR ul_TargetSIR {
            get;
            internal set;
        }
        public IeTimeInfo timeInfo {
            get;
            internal set;
        }
        public IeCommonTimeslotInfo OptionalcommonTimeslotInfo {
            get;
            internal set;
        }
        public IeUplinkTimeslotsCodes Optionalul_CCTrCH_TimeslotsCodes {
            get;
            internal set;
        }
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
            IeAsn1OptionalBitmap _BitmapOfOptionalFlags;
            _BitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            _BitmapOfOptionalFlags.Decode(frame, cursor, context, 3);
            BitmapOfOptionalFlags = _BitmapOfOptionalFlags;
            if ((BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))) {
                IeTFCS_IdentityPlain _Optionaltfcs_ID;
                _Optionaltfcs_ID = new IeTFCS_IdentityPlain();
                _Optionaltfcs_ID.Decode(frame, cursor, context);
                Optionaltfcs_ID = _Optionaltfcs_ID;
            }
            IeUL_TargetSIR _ul_TargetSIR;
            _ul_TargetSIR = new IeUL_TargetSIR();
            _ul_TargetSIR.Decode(frame, cursor, context);
            ul_TargetSIR = _ul_TargetSIR;
            IeTimeInfo _timeInfo;
            _timeInfo = new IeTimeInfo();
            _timeInfo.Decode(frame, cursor, context);
            timeInfo = _timeInfo;
            if ((BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))) {
                IeCommonTimeslotInfo _OptionalcommonTimeslotInfo;
                _OptionalcommonTimeslotInfo = new IeCommonTimeslotInfo();
                _OptionalcommonTimeslotInfo.Decode(frame, cursor, context);
                OptionalcommonTimeslotInfo = _OptionalcommonTimeslotInfo;
            }
            if ((BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2))) {
                IeUplinkTimeslotsCodes _Optionalul_CCTrCH_TimeslotsCodes;
                _Optionalul_CCTrCH_TimeslotsCodes = new IeUplinkTimeslotsCodes();
                _Optionalul_CCTrCH_TimeslotsCodes.Decode(frame, cursor, context);
                Optionalul_CCTrCH_TimeslotsCodes = _Optionalul_CCTrCH_TimeslotsCodes;
            }
        }
    }
[Serializable]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IePRACH_SystemInformation_VHCR_r7 {
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags {
            get;
            internal set;
        }
        public IePRACH_RACH_Info_VHCR_r7 prach_RACH_Info {
            get;
            internal set;
        }
        public IePRACH_Partitioning_r7 Optionalprach_Partitioning {
            get;
            internal set;
        }
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
            IeAsn1OptionalBitmap _BitmapOfOptionalFlags;
            _BitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            _BitmapOfOptionalFlags.Decode(frame, cursor, context, 1);
            BitmapOfOptionalFlags = _BitmapOfOptionalFlags;
            IePRACH_RACH_Info_VHCR_r7 _prach_RACH_Info;
            _prach_RACH_Info = new IePRACH_RACH_Info_VHCR_r7();
            _prach_RACH_Info.Decode(frame, cursor, context);
            prach_RACH_Info = _prach_RACH_Info;
            if ((BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))) {
                IePRACH_Partitioning_r7 _Optionalprach_Partitioning;
                _Optionalprach_Partitioning = new IePRACH_Partitioning_r7();
                _Optionalprach_Partitioning.Decode(frame, cursor, context);
                Optionalprach_Partitioning = _Optionalprach_Partitioning;
            }
        }
    }
[Serializable]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeCfntargetsfnframeoffset {
        public byte Cfntargetsfnframeoffset {
            get;
            internal set;
        }
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
            uint tmp1 = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            Cfntargetsfnframeoffset = (byte) tmp1;
        }
    }
[Serializable]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeDL_PhysChCapabilityFDD_va40ext {
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags {
            get;
            internal set;
        }
        public IeHSDSCH_physical_layer_category_ext4 Optionalhsdsch_physical_layer_category_ext4 {
            get;
            internal set;
        }
        public IeHSDSCH_physical_layer_category_ext5 Optionalhsdsch_physical_layer_category_ext5 {
            get;
            internal set;
        }
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
            IeAsn1OptionalBitmap _BitmapOfOptionalFlags;
            _BitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            _BitmapOfOptionalFlags.Decode(frame, cursor, context, 2);
            BitmapOfOptionalFlags = _BitmapOfOptionalFlags;
            if ((BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))) {
                IeHSDSCH_physical_layer_category_ext4 _Optionalhsdsch_physical_layer_category_ext4;
                _Optionalhsdsch_physical_layer_category_ext4 = new IeHSDSCH_physical_layer_category_ext4();
                _Optionalhsdsch_physical_layer_category_ext4.Decode(frame, cursor, context);
                Optionalhsdsch_physical_layer_category_ext4 = _Optionalhsdsch_physical_layer_category_ext4;
            }
            if ((BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))) {
                IeHSDSCH_physical_layer_category_ext5 _Optionalhsdsch_physical_layer_category_ext5;
                _Optionalhsdsch_physical_layer_category_ext5 = new IeHSDSCH_physical_layer_category_ext5();
                _Optionalhsdsch_physical_layer_category_ext5.Decode(frame, cursor, context);
                Optionalhsdsch_physical_layer_category_ext5 = _Optionalhsdsch_physical_layer_category_ext5;
            }
        }
    }
    //choice Tag
[Serializable]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IePredefinedConfigStatusInfo {
        public byte _choice_2 {
            get;
            internal set;
        }
        public IePredefinedConfigStatusInfo.TagstoredWithValueTagSameAsPrevius OptionalstoredWithValueTagSameAsPrevius {
            get;
            internal set;
        }
        public IePredefinedConfigStatusInfo.Tagother Optionalother {
            get;
            internal set;
        }
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
            _choice_2 = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            switch (_choice_2) {
                case 0: {
                        IePredefinedConfigStatusInfo.TagstoredWithValueTagSameAsPrevius _OptionalstoredWithValueTagSameAsPrevius;
                        _OptionalstoredWithValueTagSameAsPrevius = new IePredefinedConfigStatusInfo.TagstoredWithValueTagSameAsPrevius();
                        _OptionalstoredWithValueTagSameAsPrevius.Decode(frame, cursor, context);
                        OptionalstoredWithValueTagSameAsPrevius = _OptionalstoredWithValueTagSameAsPrevius;
                    }
                    break;
                case 1: {
                        IePredefinedConfigStatusInfo.Tagother _Optionalother;
                        _Optionalother = new IePredefinedConfigStatusInfo.Tagother();
                        _Optionalother.Decode(frame, cursor, context); 
                        Optionalother = _Optionalother;
                    }
                    break; 
            }
        }
        //EMPTY type
[Serializable]
        [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagstoredWithValueTagSameAsPrevius {
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
            }
        }
        //choice Tag
[Serializable]
        [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class Tagother {
            public byte _choice_4 {
                get;
                internal set;
            }
            public IePredefinedConfigStatusInfo.Tagother.TagnotStored OptionalnotStored {
                get;
                internal set;
            }
            public IePredefinedConfigValueTag OptionalstoredWithDifferentValueTag {
                get;
                internal set;
            }
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
                _choice_4 = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                switch (_choice_4) {
                    case 0: {
                            IePredefinedConfigStatusInfo.Tagother.TagnotStored _OptionalnotStored;
                            _OptionalnotStored = new IePredefinedConfigStatusInfo.Tagother.TagnotStored();
                            _OptionalnotStored.Decode(frame, cursor, context);
                            OptionalnotStored = _OptionalnotStored;
                        }
                        break;
                    case 1: {
                            IePredefinedConfigValueTag _OptionalstoredWithDifferentValueTag;
                            _OptionalstoredWithDifferentValueTag = new IePredefinedConfigValueTag();
                            _OptionalstoredWithDifferentValueTag.Decode(frame, cursor, context); 
                            OptionalstoredWithDifferentValueTag = _OptionalstoredWithDifferentValueTag;
                        }
                        break; 
                }
            }
            //EMPTY type
[Serializable]
            [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class TagnotStored {
                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
                }
            }
        }
    }
[Serializable]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeAdditionalDLSecCellInfoListFDD2 {
        private ReadOnlyCollection<IeAdditionalDLSecCellInfoFDD_r11> m__sequence_1;
        public ReadOnlyCollection<IeAdditionalDLSecCellInfoFDD_r11> _sequence_1 {
            get {
                if ((m__sequence_1 == null)) {
                    m__sequence_1 = new ReadOnlyCollection<IeAdditionalDLSecCellInfoFDD_r11>(new List<IeAdditionalDLSecCellInfoFDD_r11>());
                }
                return m__sequence_1;
            }
            internal set {
                m__sequence_1 = value; 
            }
        }
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
            List<IeAdditionalDLSecCellInfoFDD_r11> _sequence_1;
            _sequence_1 = new List<IeAdditionalDLSecCellInfoFDD_r11>(4);
            for (int i = 0; (i < 4); i++) {
                IeAdditionalDLSecCellInfoFDD_r11 tmp2;
                tmp2 = new IeAdditionalDLSecCellInfoFDD_r11();
                tmp2.Decode(frame, cursor, context);
                _sequence_1.Add(tmp2);
            }
            this._sequence_1 = new ReadOnlyCollection<IeAdditionalDLSecCellInfoFDD_r11>(_sequence_1);
        }
    }
[Serializable]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeTrafficVolumeMeasuredResults {
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags {
            get;
            internal set;
        }
        public IeRB_Identity rb_Identity {
            get;
            internal set;
        }
        public RLC_BuffersPayload? Optionalrlc_BuffersPayload {
            get;
            internal set;
        }
        public AverageRLC_BufferPayload? OptionalaverageRLC_BufferPayload {
            get;
            internal set;
        }
        public VarianceOfRLC_BufferPayload? OptionalvarianceOfRLC_BufferPayload {
            get;
            internal set;
        }
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
            IeAsn1OptionalBitmap _BitmapOfOptionalFlags;
            _BitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            _BitmapOfOptionalFlags.Decode(frame, cursor, context, 3);
            BitmapOfOptionalFlags = _BitmapOfOptionalFlags;
            IeRB_Identity _rb_Identity;
            _rb_Identity = new IeRB_Identity();
            _rb_Identity.Decode(frame, cursor, context);
            rb_Identity = _rb_Identity;
            if ((BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))) {
                uint tmp3 = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);
                Optionalrlc_BuffersPayload = (RLC_BuffersPayload)tmp3; 
            }
            if ((BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))) {
                uint tmp4 = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);
                OptionalaverageRLC_BufferPayload = (AverageRLC_BufferPayload)tmp4; 
            }
            if ((BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2))) {
                uint tmp5 = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
                OptionalvarianceOfRLC_BufferPayload = (VarianceOfRLC_BufferPayload)tmp5; 
            }
        }
    }
    //choice Tag
[Serializable]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeTurboSupport {
        public byte _choice_2 {
            get;
            internal set;
        }
        public IeTurboSupport.TagnotSupported OptionalnotSupported {
            get;
            internal set;
        }
        public MaxNoBits? Optionalsupported {
            get;
            internal set;
        }
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
            _choice_2 = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            switch (_choice_2) {
                case 0: {
                        IeTurboSupport.TagnotSupported _OptionalnotSupported;
                        _OptionalnotSupported = new IeTurboSupport.TagnotSupported();
                        _OptionalnotSupported.Decode(frame, cursor, context);
                        OptionalnotSupported = _OptionalnotSupported;
                    }
                    break;
                case 1: {
                        uint tmp6 = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
                        Optionalsupported = (MaxNoBits)tmp6; 
                    }
                    break; 
            }
        }
        //EMPTY type
[Serializable]
        [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagnotSupported {
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
            }
        }
    }
    //choice Tag
[Serializable]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeUL_DPCH_PowerControlInfo_r11 {
        public byte _choice_2 {
            get;
            internal set;
        }
        public IeUL_DPCH_PowerControlInfo_r11.Tagfdd Optionalfdd {
            get;
            internal set;
        }
        public IeUL_DPCH_PowerControlInfo_r11.Tagtdd Optionaltdd {
            get;
            internal set;
        }
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
            _choice_2 = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            switch (_choice_2) {
                case 0: {
                        IeUL_DPCH_PowerControlInfo_r11.Tagfdd _Optionalfdd;
                        _Optionalfdd = new IeUL_DPCH_PowerControlInfo_r11.Tagfdd();
                        _Optionalfdd.Decode(frame, cursor, context);
                        Optionalfdd = _Optionalfdd;
                    }
                    break;
                case 1: {
                        IeUL_DPCH_PowerControlInfo_r11.Tagtdd _Optionaltdd;
                        _Optionaltdd = new IeUL_DPCH_PowerControlInfo_r11.Tagtdd();
                        _Optionaltdd.Decode(frame, cursor, context); 
                        Optionaltdd = _Optionaltdd;
                    }
                    break; 
            }
        }
        //SEQUENCE Tag
[Serializable]
        [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class Tagfdd {
            public IeAsn1OptionalBitmap BitmapOfOptionalFlagsfdd {
                get;
                internal set;
            }
            public IeDPCCH_PowerOffset dpcch_PowerOffset {
                get;
                internal set;
            }
            public IePC_Preamble pc_Preamble {
                get;
                internal set;
            }
            public IeSRB_delay sRB_delay {
                get;
                internal set;
            }
            public IePowerControlAlgorithm powerControlAlgorithm {
                get;
                internal set;
            }
            public IeDeltaACK_r11 OptionaldeltaACK {
                get;
                internal set;
            }
            public IeDeltaNACK_r11 OptionaldeltaNACK {
                get;
                internal set;
            }
            public IeACK_NACK_repetitionFactor Optionalack_NACK_repetition_factor {
                get;
                internal set;
            }
            public IeACK_NACK_repetitionFactor Optionalack_NACK_repetition_factor_assisting {
                get;
                internal set;
            }
            public IeHARQ_Preamble_Mode harq_Preamble_Mode {
                get;
                internal set;
            }
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
                IeAsn1OptionalBitmap __BitmapOfOptionalFlagsfdd;
                __BitmapOfOptionalFlagsfdd = new IeAsn1OptionalBitmap();
                __BitmapOfOptionalFlagsfdd.Decode(frame, cursor, context, 4);
                BitmapOfOptionalFlagsfdd = __BitmapOfOptionalFlagsfdd;
                IeDPCCH_PowerOffset __dpcch_PowerOffset;
                __dpcch_PowerOffset = new IeDPCCH_PowerOffset();
                __dpcch_PowerOffset.Decode(frame, cursor, context);
                dpcch_PowerOffset = __dpcch_PowerOffset;
                IePC_Preamble __pc_Preamble;
                __pc_Preamble = new IePC_Preamble();
                __pc_Preamble.Decode(frame, cursor, context);
                pc_Preamble = __pc_Preamble;
                IeSRB_delay __sRB_delay;
                __sRB_delay = new IeSRB_delay();
                __sRB_delay.Decode(frame, cursor, context);
                sRB_delay = __sRB_delay;
                IePowerControlAlgorithm __powerControlAlgorithm;
                __powerControlAlgorithm = new IePowerControlAlgorithm();
                __powerControlAlgorithm.Decode(frame, cursor, context);
                powerControlAlgorithm = __powerControlAlgorithm;
                if ((BitmapOfOptionalFlagsfdd.BitFlagIsValidAndEnabled(0))) {
                    IeDeltaACK_r11 __OptionaldeltaACK;
                    __OptionaldeltaACK = new IeDeltaACK_r11();
                    __OptionaldeltaACK.Decode(frame, cursor, context);
                    OptionaldeltaACK = __OptionaldeltaACK;
                }
                if ((BitmapOfOptionalFlagsfdd.BitFlagIsValidAndEnabled(1))) {
                    IeDeltaNACK_r11 __OptionaldeltaNACK;
                    __OptionaldeltaNACK = new IeDeltaNACK_r11();
                    __OptionaldeltaNACK.Decode(frame, cursor, context);
                    OptionaldeltaNACK = __OptionaldeltaNACK;
                }
                if ((BitmapOfOptionalFlagsfdd.BitFlagIsValidAndEnabled(2))) {
                    IeACK_NACK_repetitionFactor __Optionalack_NACK_repetition_factor;
                    __Optionalack_NACK_repetition_factor = new IeACK_NACK_repetitionFactor();
                    __Optionalack_NACK_repetition_factor.Decode(frame, cursor, context);
                    Optionalack_NACK_repetition_factor = __Optionalack_NACK_repetition_factor;
                }
                if ((BitmapOfOptionalFlagsfdd.BitFlagIsValidAndEnabled(3))) {
                    IeACK_NACK_repetitionFactor __Optionalack_NACK_repetition_factor_assisting;
                    __Optionalack_NACK_repetition_factor_assisting = new IeACK_NACK_repetitionFactor();
                    __Optionalack_NACK_repetition_factor_assisting.Decode(frame, cursor, context);
                    Optionalack_NACK_repetition_factor_assisting = __Optionalack_NACK_repetition_factor_assisting;
                }
                IeHARQ_Preamble_Mode __harq_Preamble_Mode;
                __harq_Preamble_Mode = new IeHARQ_Preamble_Mode();
                __harq_Preamble_Mode.Decode(frame, cursor, context);
                harq_Preamble_Mode = __harq_Preamble_Mode;
            }
        }
        //SEQUENCE Tag
[Serializable]
        [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class Tagtdd {
            public IeAsn1OptionalBitmap BitmapOfOptionalFlagstdd {
                get;
                internal set;
            }
            public IeUL_TargetSIR Optionalul_TargetSIR {
                get;
                internal set;
            }
            public byte _choice_4 {
                get;
                internal set;
            }
            public IeUL_DPCH_PowerControlInfo_r11.Tagtdd.Tagbroadcast_UL_OL_PC_info Optionalbroadcast_UL_OL_PC_info {
                get;
                internal set;
            }
            public IeUL_DPCH_PowerControlInfo_r11.Tagtdd.TagindividuallySignalled OptionalindividuallySignalled {
                get;
                internal set;
            }
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
                IeAsn1OptionalBitmap _BitmapOfOptionalFlagstdd;
                _BitmapOfOptionalFlagstdd = new IeAsn1OptionalBitmap();
                _BitmapOfOptionalFlagstdd.Decode(frame, cursor, context, 1);
                BitmapOfOptionalFlagstdd = _BitmapOfOptionalFlagstdd;
                if ((BitmapOfOptionalFlagstdd.BitFlagIsValidAndEnabled(0))) {
                    IeUL_TargetSIR _Optionalul_TargetSIR;
                    _Optionalul_TargetSIR = new IeUL_TargetSIR();
                    _Optionalul_TargetSIR.Decode(frame, cursor, context); 
                    Optionalul_TargetSIR = _Optionalul_TargetSIR;
                }
                _choice_4 = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                switch (_choice_4) {
                    case 0: {
                            IeUL_DPCH_PowerControlInfo_r11.Tagtdd.Tagbroadcast_UL_OL_PC_info _Optionalbroadcast_UL_OL_PC_info;
                            _Optionalbroadcast_UL_OL_PC_info = new IeUL_DPCH_PowerControlInfo_r11.Tagtdd.Tagbroadcast_UL_OL_PC_info();
                            _Optionalbroadcast_UL_OL_PC_info.Decode(frame, cursor, context);
                            Optionalbroadcast_UL_OL_PC_info = _Optionalbroadcast_UL_OL_PC_info;
                        }
                        break;
                    case 1: {
                            IeUL_DPCH_PowerControlInfo_r11.Tagtdd.TagindividuallySignalled _OptionalindividuallySignalled;
                            _OptionalindividuallySignalled = new IeUL_DPCH_PowerControlInfo_r11.Tagtdd.TagindividuallySignalled();
                            _OptionalindividuallySignalled.Decode(frame, cursor, context); 
                            OptionalindividuallySignalled = _OptionalindividuallySignalled;
                        }
                        break; 
                }
            }
            //EMPTY type
[Serializable]
            [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class Tagbroadcast_UL_OL_PC_info {
                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
                }
            }
            [Serializable]
            [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class TagindividuallySignalled {
                public byte _choice_6 {
                    get;
                    internal set;
                }
                public IeUL_DPCH_PowerControlInfo_r11.Tagtdd.TagindividuallySignalled.Tagtdd384 Optionaltdd384 {
                    get;
                    internal set;
                }
                public IeUL_DPCH_PowerControlInfo_r11.Tagtdd.TagindividuallySignalled.Tagtdd768 Optionaltdd768 {
                    get;
                    internal set;
                }
                public IeUL_DPCH_PowerControlInfo_r11.Tagtdd.TagindividuallySignalled.Tagtdd128 Optionaltdd128 {
                    get;
                    internal set;
                }
                public IePrimaryCCPCH_TX_Power primaryCCPCH_TX_Power {
                    get;
                    internal set;
                }
                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
                    _choice_6 = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
                    switch (_choice_6) {
                        case 0: {
                                IeUL_DPCH_PowerControlInfo_r11.Tagtdd.TagindividuallySignalled.Tagtdd384 _Optionaltdd384;
                                _Optionaltdd384 = new IeUL_DPCH_PowerControlInfo_r11.Tagtdd.TagindividuallySignalled.Tagtdd384();
                                _Optionaltdd384.Decode(frame, cursor, context);
                                Optionaltdd384 = _Optionaltdd384;
                            }
                            break;
                        case 1: {
                                IeUL_DPCH_PowerControlInfo_r11.Tagtdd.TagindividuallySignalled.Tagtdd768 _Optionaltdd768;
                                _Optionaltdd768 = new IeUL_DPCH_PowerControlInfo_r11.Tagtdd.TagindividuallySignalled.Tagtdd768();
                                _Optionaltdd768.Decode(frame, cursor, context);
                                Optionaltdd768 = _Optionaltdd768;
                            }
                            break;
                        case 2: {
                                IeUL_DPCH_PowerControlInfo_r11.Tagtdd.TagindividuallySignalled.Tagtdd128 _Optionaltdd128;
                                _Optionaltdd128 = new IeUL_DPCH_PowerControlInfo_r11.Tagtdd.TagindividuallySignalled.Tagtdd128();
                                _Optionaltdd128.Decode(frame, cursor, context); 
                                Optionaltdd128 = _Optionaltdd128;
                            }
                            break; 
                    }
                    IePrimaryCCPCH_TX_Power __primaryCCPCH_TX_Power;
                    __primaryCCPCH_TX_Power = new IePrimaryCCPCH_TX_Power();
                    __primaryCCPCH_TX_Power.Decode(frame, cursor, context);
                    primaryCCPCH_TX_Power = __primaryCCPCH_TX_Power;
                }
                //SEQUENCE Tag
[Serializable]
                [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                public class Tagtdd384 {
                    public IeIndividualTS_InterferenceList individualTS_InterferenceList {
                        get;
                        internal set;
                    }
                    public IeConstantValue dpch_ConstantValue {
                        get;
                        internal set;
                    }
                    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
                        IeIndividualTS_InterferenceList _individualTS_InterferenceList;
                        _individualTS_InterferenceList = new IeIndividualTS_InterferenceList();
                        _individualTS_InterferenceList.Decode(frame, cursor, context);
                        individualTS_InterferenceList = _individualTS_InterferenceList;
                        IeConstantValue _dpch_ConstantValue;
                        _dpch_ConstantValue = new IeConstantValue();
                        _dpch_ConstantValue.Decode(frame, cursor, context);
                        dpch_ConstantValue = _dpch_ConstantValue;
                    }
                }
                //SEQUENCE Tag
[Serializable]
                [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                public class Tagtdd768 {
                    public IeIndividualTS_InterferenceList individualTS_InterferenceList {
                        get;
                        internal set;
                    }
                    public IeConstantValue dpch_ConstantValue {
                        get;
                        internal set;
                    }
                    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
                        IeIndividualTS_InterferenceList _individualTS_InterferenceList;
                        _individualTS_InterferenceList = new IeIndividualTS_InterferenceList();
                        _individualTS_InterferenceList.Decode(frame, cursor, context);
                        individualTS_InterferenceList = _individualTS_InterferenceList;
                        IeConstantValue _dpch_ConstantValue;
                        _dpch_ConstantValue = new IeConstantValue();
                        _dpch_ConstantValue.Decode(frame, cursor, context);
                        dpch_ConstantValue = _dpch_ConstantValue;
                    }
                }
                //SEQUENCE Tag
[Serializable]
                [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                public class Tagtdd128 {
                    public IeAsn1OptionalBitmap BitmapOfOptionalFlagstdd128 {
                        get;
                        internal set;
                    }
                    public BEACON_PL_Est? OptionalbeaconPLEst {
                        get;
                        internal set;
                    }
                    public IeTPC_StepSizeTDD tpc_StepSize {
                        get;
                        internal set;
                    }
                    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
                        IeAsn1OptionalBitmap _BitmapOfOptionalFlagstdd128;
                        _BitmapOfOptionalFlagstdd128 = new IeAsn1OptionalBitmap();
                        _BitmapOfOptionalFlagstdd128.Decode(frame, cursor, context, 1);
                        BitmapOfOptionalFlagstdd128 = _BitmapOfOptionalFlagstdd128;
                        if ((BitmapOfOptionalFlagstdd128.BitFlagIsValidAndEnabled(0))) {
                            uint tmp7 = 0;
                            OptionalbeaconPLEst = (BEACON_PL_Est)tmp7; 
                        }
                        IeTPC_StepSizeTDD _tpc_StepSize;
                        _tpc_StepSize = new IeTPC_StepSizeTDD();
                        _tpc_StepSize.Decode(frame, cursor, context);
                        tpc_StepSize = _tpc_StepSize;
                    }
                }
            }
        }
    }
[Serializable]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeDL_DPCH_InfoCommonPost {
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags {
            get;
            internal set;
        }
        public IeDL_DPCH_PowerControlInfo Optionaldl_DPCH_PowerControlInfo {
            get;
            internal set;
        }
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
            IeAsn1OptionalBitmap _BitmapOfOptionalFlags;
            _BitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            _BitmapOfOptionalFlags.Decode(frame, cursor, context, 1);
            BitmapOfOptionalFlags = _BitmapOfOptionalFlags;
            if ((BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))) {
                IeDL_DPCH_PowerControlInfo _Optionaldl_DPCH_PowerControlInfo;
                _Optionaldl_DPCH_PowerControlInfo = new IeDL_DPCH_PowerControlInfo();
                _Optionaldl_DPCH_PowerControlInfo.Decode(frame, cursor, context);
                Optionaldl_DPCH_PowerControlInfo = _Optionaldl_DPCH_PowerControlInfo;
            }
        }
    }
}
