using System;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeCommon_E_DCH_ResourceInfoList
    {
        #region Properties

        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
        public byte? Optionals_offset { get; internal set; }
        public byte? Optionalf_dpch_ChannelisationCodeNumber { get; internal set; }
        public IeE_RGCH_Information_CommonEdch Optionale_RGCH_Information { get; internal set; }
        public IeE_HICH_Information_CommonEdch e_hich_Info { get; internal set; }
        public IeUL_DPCH_CodeInfoForCommonEDCH ul_DPCH_CodeInfoForCommonEDCH { get; internal set; }

        #endregion Properties
        #region Encoding/Decoding Methods

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            var tmpBitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            tmpBitmapOfOptionalFlags.Decode(frame, cursor, context, 3);
            BitmapOfOptionalFlags = tmpBitmapOfOptionalFlags;

            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                var _optionals_offset = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
                Optionals_offset = (byte)(_optionals_offset);
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
            {
                Optionalf_dpch_ChannelisationCodeNumber = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2))
            {
                var tmpRGCH_Information = new IeE_RGCH_Information_CommonEdch();
                tmpRGCH_Information.Decode(frame, cursor, context);
                Optionale_RGCH_Information = tmpRGCH_Information;
            }

            var tmpe_hich_Info = new IeE_HICH_Information_CommonEdch();
            tmpe_hich_Info.Decode(frame, cursor, context);
            e_hich_Info = tmpe_hich_Info;

            var tmpul_DPCH_CodeInfoForCommonEDCH = new IeUL_DPCH_CodeInfoForCommonEDCH();
            tmpul_DPCH_CodeInfoForCommonEDCH.Decode(frame, cursor, context);
            ul_DPCH_CodeInfoForCommonEDCH = tmpul_DPCH_CodeInfoForCommonEDCH;
        }

        #endregion Encoding/Decoding Methods
        #region Choice/Enumerations/Nested Classes
        #endregion Choice/Enumerations/Nested Classes
    }
}
