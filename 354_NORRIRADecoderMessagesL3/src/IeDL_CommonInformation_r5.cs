using System;
using System.CodeDom.Compiler;


using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
namespace NORRIRA.Decoder.Messages.L3
{
    #region PER Types
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeDL_CommonInformation_r5
    {
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
        public IeDL_DPCH_InfoCommon_r4 Optionaldl_DPCH_InfoCommon { get; internal set; } // Optional
        public byte _choice_2 { get; internal set; }
        public Tagfdd Optionalfdd { get; internal set; }
        public Tagtdd Optionaltdd { get; internal set; }
        public IeDummyIE Optionalmac_hsResetIndicator { get; internal set; } // Optional

        #region Methods
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            var BitmapOfOptionalFlagsNewItem = new IeAsn1OptionalBitmap();
            BitmapOfOptionalFlagsNewItem.Decode(frame, cursor, context, 2);
            BitmapOfOptionalFlags = BitmapOfOptionalFlagsNewItem;

            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                var Optionaldl_DPCH_InfoCommonNewItem = new IeDL_DPCH_InfoCommon_r4();
                Optionaldl_DPCH_InfoCommonNewItem.Decode(frame, cursor, context);
                Optionaldl_DPCH_InfoCommon = Optionaldl_DPCH_InfoCommonNewItem;
            }
            _choice_2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1); // (0, 1), IntLen = 1
            switch(_choice_2)
            {
                case 0:
                    var OptionalfddNewItem = new Tagfdd();
                    OptionalfddNewItem.Decode(frame, cursor, context);
                    Optionalfdd = OptionalfddNewItem;
                    break;
                case 1:
                    var OptionaltddNewItem = new Tagtdd();
                    OptionaltddNewItem.Decode(frame, cursor, context);
                    Optionaltdd = OptionaltddNewItem;
                    break;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
            {
                var Optionalmac_hsResetIndicatorNewItem = new IeDummyIE();
                Optionalmac_hsResetIndicatorNewItem.Decode(frame, cursor, context);
                Optionalmac_hsResetIndicator = Optionalmac_hsResetIndicatorNewItem;
            }
        }
        #endregion

        #region NestedGeneratedCode
        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class Tagfdd
        { // C_SET, COMPLEX_TYPE, Extensible false
            public IeAsn1OptionalBitmap BitmapOfOptionalFlagsfdd { get; internal set; }
            public IeDefaultDPCH_OffsetValueFDD OptionaldefaultDPCH_OffsetValue { get; internal set; } // Optional
            public IeDPCH_CompressedModeInfo Optionaldpch_CompressedModeInfo { get; internal set; } // Optional
            public TX_DiversityMode? Optionaltx_DiversityMode { get; internal set; } // Optional
            public IeSSDT_Information_r4 Optionaldummy { get; internal set; } // Optional

            #region Methods
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                var BitmapOfOptionalFlagsfddNewItem = new IeAsn1OptionalBitmap();
                BitmapOfOptionalFlagsfddNewItem.Decode(frame, cursor, context, 4);
                BitmapOfOptionalFlagsfdd = BitmapOfOptionalFlagsfddNewItem;

                if (BitmapOfOptionalFlagsfdd.BitFlagIsValidAndEnabled(0))
                {
                    var OptionaldefaultDPCH_OffsetValueNewItem = new IeDefaultDPCH_OffsetValueFDD();
                    OptionaldefaultDPCH_OffsetValueNewItem.Decode(frame, cursor, context);
                    OptionaldefaultDPCH_OffsetValue = OptionaldefaultDPCH_OffsetValueNewItem;
                }
                if (BitmapOfOptionalFlagsfdd.BitFlagIsValidAndEnabled(1))
                {
                    var Optionaldpch_CompressedModeInfoNewItem = new IeDPCH_CompressedModeInfo();
                    Optionaldpch_CompressedModeInfoNewItem.Decode(frame, cursor, context);
                    Optionaldpch_CompressedModeInfo = Optionaldpch_CompressedModeInfoNewItem;
                }
                if (BitmapOfOptionalFlagsfdd.BitFlagIsValidAndEnabled(2))
                {
                    var Optionaltx_DiversityModeNewItem = (TX_DiversityMode)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2); // (0, 2), IntLen = 2
                    Optionaltx_DiversityMode = Optionaltx_DiversityModeNewItem;
                }
                if (BitmapOfOptionalFlagsfdd.BitFlagIsValidAndEnabled(3))
                {
                    var OptionaldummyNewItem = new IeSSDT_Information_r4();
                    OptionaldummyNewItem.Decode(frame, cursor, context);
                    Optionaldummy = OptionaldummyNewItem;
                }
            }
            #endregion
        }
        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class Tagtdd
        { // C_SET, COMPLEX_TYPE, Extensible false
            public IeAsn1OptionalBitmap BitmapOfOptionalFlagstdd { get; internal set; }
            public byte _choice_4 { get; internal set; }
            public Tagtdd384 Optionaltdd384 { get; internal set; }
            public byte? Optionaltstd_Indicator { get; internal set; }
            public IeDefaultDPCH_OffsetValueTDD OptionaldefaultDPCH_OffsetValue { get; internal set; } // Optional

            #region Methods
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                var BitmapOfOptionalFlagstddNewItem = new IeAsn1OptionalBitmap();
                BitmapOfOptionalFlagstddNewItem.Decode(frame, cursor, context, 1);
                BitmapOfOptionalFlagstdd = BitmapOfOptionalFlagstddNewItem;

                _choice_4 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1); // (0, 1), IntLen = 1
                switch(_choice_4)
                {
                    case 0:
                        var Optionaltdd384NewItem = new Tagtdd384();
                        Optionaltdd384NewItem.Decode(frame, cursor, context);
                        Optionaltdd384 = Optionaltdd384NewItem;
                        break;
                    case 1:
                        var Optionaltstd_IndicatorNewItem = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                        Optionaltstd_Indicator = Optionaltstd_IndicatorNewItem;
                        break;
                }
                if (BitmapOfOptionalFlagstdd.BitFlagIsValidAndEnabled(0))
                {
                    var OptionaldefaultDPCH_OffsetValueNewItem = new IeDefaultDPCH_OffsetValueTDD();
                    OptionaldefaultDPCH_OffsetValueNewItem.Decode(frame, cursor, context);
                    OptionaldefaultDPCH_OffsetValue = OptionaldefaultDPCH_OffsetValueNewItem;
                }
            }
            #endregion
            #region NestedGeneratedCode
            [Serializable]
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class Tagtdd384
            { // C_SET, NULL, Extensible false
                #region Methods
                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                }
                #endregion
            }
            #endregion
        }
        #endregion


    }
    #endregion
}
