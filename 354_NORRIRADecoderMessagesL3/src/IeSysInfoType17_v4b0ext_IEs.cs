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
    public class IeSysInfoType17_v4b0ext_IEs
    {
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
        public Tagtdd128SpecificInfo Optionaltdd128SpecificInfo { get; internal set; } // Optional

        #region Methods
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            var BitmapOfOptionalFlagsNewItem = new IeAsn1OptionalBitmap();
            BitmapOfOptionalFlagsNewItem.Decode(frame, cursor, context, 1);
            BitmapOfOptionalFlags = BitmapOfOptionalFlagsNewItem;

            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                var Optionaltdd128SpecificInfoNewItem = new Tagtdd128SpecificInfo();
                Optionaltdd128SpecificInfoNewItem.Decode(frame, cursor, context);
                Optionaltdd128SpecificInfo = Optionaltdd128SpecificInfoNewItem;
            }
        }
        #endregion

        #region NestedGeneratedCode
        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class Tagtdd128SpecificInfo
        { // C_SET, COMPLEX_TYPE, Extensible false
            public IeAsn1OptionalBitmap BitmapOfOptionalFlagstdd128SpecificInfo { get; internal set; }
            public IePUSCH_SysInfoList_LCR_r4 Optionalpusch_SysInfoList { get; internal set; } // Optional
            public IePDSCH_SysInfoList_LCR_r4 Optionalpdsch_SysInfoList { get; internal set; } // Optional

            #region Methods
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                var BitmapOfOptionalFlagstdd128SpecificInfoNewItem = new IeAsn1OptionalBitmap();
                BitmapOfOptionalFlagstdd128SpecificInfoNewItem.Decode(frame, cursor, context, 2);
                BitmapOfOptionalFlagstdd128SpecificInfo = BitmapOfOptionalFlagstdd128SpecificInfoNewItem;

                if (BitmapOfOptionalFlagstdd128SpecificInfo.BitFlagIsValidAndEnabled(0))
                {
                    var Optionalpusch_SysInfoListNewItem = new IePUSCH_SysInfoList_LCR_r4();
                    Optionalpusch_SysInfoListNewItem.Decode(frame, cursor, context);
                    Optionalpusch_SysInfoList = Optionalpusch_SysInfoListNewItem;
                }
                if (BitmapOfOptionalFlagstdd128SpecificInfo.BitFlagIsValidAndEnabled(1))
                {
                    var Optionalpdsch_SysInfoListNewItem = new IePDSCH_SysInfoList_LCR_r4();
                    Optionalpdsch_SysInfoListNewItem.Decode(frame, cursor, context);
                    Optionalpdsch_SysInfoList = Optionalpdsch_SysInfoListNewItem;
                }
            }
            #endregion
        }
        #endregion


    }
    #endregion
}
