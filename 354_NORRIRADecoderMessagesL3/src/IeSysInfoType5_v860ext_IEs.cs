using System;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeSysInfoType5_v860ext_IEs
    {
        // Names of the values of _choice_2 (ASN.1 order) that 155's text formatter casts to a number.
        public enum modeSpecificInfo_1636Choice { fdd, tdd128 }
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }

        #region Tagdummy

        [Serializable]
        [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class Tagdummy
        {
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                // Empty type
            }
        }

        [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public Tagdummy Optionaldummy { get; internal set; }
        #endregion

        [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public byte _choice_2 { get; internal set; }


        #region Tagfdd

        [Serializable]
        [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class Tagfdd
        {
            public IeAsn1OptionalBitmap BitmapOfOptionalFlagsfdd { get; internal set; }

            [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public IeHS_DSCH_DrxCellfach_info Optionalhs_dsch_DrxCellfach_info { get; internal set; }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                // Optional bit map
                IeAsn1OptionalBitmap tmpBmpOptionalFlagsfdd = new IeAsn1OptionalBitmap();
                tmpBmpOptionalFlagsfdd.Decode(frame, cursor, context, 1);
                BitmapOfOptionalFlagsfdd = tmpBmpOptionalFlagsfdd;
                if (BitmapOfOptionalFlagsfdd.BitFlagIsValidAndEnabled(0))
                {
                    var tmp = new IeHS_DSCH_DrxCellfach_info();
                    tmp.Decode(frame, cursor, context);
                    Optionalhs_dsch_DrxCellfach_info = tmp;
                }
            }
        }
        #endregion

        #region Tagtdd128

        [Serializable]
        [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class Tagtdd128
        {
            public IeAsn1OptionalBitmap BitmapOfOptionalFlagstdd128 { get; internal set; }

            #region Taghs_dsch_CommonSysInfo

            [Serializable]
            [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class Taghs_dsch_CommonSysInfo
            {
                public IeAsn1OptionalBitmap BitmapOfOptionalFlagshs_dsch_CommonSysInfo { get; internal set; }

                #region IeHS_DSCH_CommonSystemInformation_TDD128

                [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                public IeHS_DSCH_CommonSystemInformation_TDD128 hs_dsch_CommonSystemInformation { get; internal set; }
                #endregion

                #region IeHS_DSCH_PagingSystemInformation_TDD128

                [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                public IeHS_DSCH_PagingSystemInformation_TDD128 Optionalhs_dsch_PagingSystemInformation { get; internal set; }
                #endregion

                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    // Optional bit map
                    IeAsn1OptionalBitmap tmpBmpOptionalFlagshs_dsch_CommonSysInfo = new IeAsn1OptionalBitmap();
                    tmpBmpOptionalFlagshs_dsch_CommonSysInfo.Decode(frame, cursor, context, 1);
                    BitmapOfOptionalFlagshs_dsch_CommonSysInfo = tmpBmpOptionalFlagshs_dsch_CommonSysInfo;
                    IeHS_DSCH_CommonSystemInformation_TDD128 tmpHs_dsch_CommonSystemInformation = new IeHS_DSCH_CommonSystemInformation_TDD128();
                    tmpHs_dsch_CommonSystemInformation.Decode(frame, cursor, context);
                    hs_dsch_CommonSystemInformation = tmpHs_dsch_CommonSystemInformation;
                    if (BitmapOfOptionalFlagshs_dsch_CommonSysInfo.BitFlagIsValidAndEnabled(0))
                    {
                        var tmp = new IeHS_DSCH_PagingSystemInformation_TDD128();
                        tmp.Decode(frame, cursor, context);
                        Optionalhs_dsch_PagingSystemInformation = tmp;
                    }
                }

            }
            #endregion

            [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public Taghs_dsch_CommonSysInfo Optionalhs_dsch_CommonSysInfo { get; internal set; }

            #region IeHS_DSCH_DrxCellfach_info_TDD128

            [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public IeHS_DSCH_DrxCellfach_info_TDD128 Optionalhs_dsch_DrxCellfach_info { get; internal set; }
            #endregion

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                // Optional bit map
                IeAsn1OptionalBitmap tmpBmpOptionalFlagstdd128 = new IeAsn1OptionalBitmap();
                tmpBmpOptionalFlagstdd128.Decode(frame, cursor, context, 2);
                BitmapOfOptionalFlagstdd128 = tmpBmpOptionalFlagstdd128;
                if (BitmapOfOptionalFlagstdd128.BitFlagIsValidAndEnabled(0))
                {
                    var tmp = new Taghs_dsch_CommonSysInfo();
                    tmp.Decode(frame, cursor, context);
                    Optionalhs_dsch_CommonSysInfo = tmp;
                }

                if (BitmapOfOptionalFlagstdd128.BitFlagIsValidAndEnabled(1))
                {
                    var tmp = new IeHS_DSCH_DrxCellfach_info_TDD128();
                    tmp.Decode(frame, cursor, context);
                    Optionalhs_dsch_DrxCellfach_info = tmp;
                }
            }
        }
        #endregion

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            // Optional bit map
            IeAsn1OptionalBitmap tmpBitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            tmpBitmapOfOptionalFlags.Decode(frame, cursor, context, 1);
            BitmapOfOptionalFlags = tmpBitmapOfOptionalFlags;
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                var tmp = new Tagdummy();
                tmp.Decode(frame, cursor, context);
                Optionaldummy = tmp;
            }

            _choice_2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            switch (_choice_2)
            {
                case 0:
                    Tagfdd tmp_fdd = new Tagfdd();
                    tmp_fdd.Decode(frame, cursor, context);
                    Optionalfdd = tmp_fdd;
                    break;
                case 1:
                    Tagtdd128 tmp_tdd128 = new Tagtdd128();
                    tmp_tdd128.Decode(frame, cursor, context);
                    Optionaltdd128 = tmp_tdd128;
                    break;
            }
        }
        #region Optionalfdd
        [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public Tagfdd Optionalfdd { get; internal set; }
        #endregion

        #region Optionaltdd128
        [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public Tagtdd128 Optionaltdd128 { get; internal set; }
        #endregion
    }
}
