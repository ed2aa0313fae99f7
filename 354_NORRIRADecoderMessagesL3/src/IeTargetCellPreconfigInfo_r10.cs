using System;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL","2.0 (C#.NET)")]
    public partial class  IeTargetCellPreconfigInfo_r10 
    {
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }

        public IeActivationTimeOffset OptionalactivationTimeOffset { get; internal set; }

        public IeH_RNTI new_H_RNTI { get; internal set; }

        public IeE_RNTI OptionalnewPrimary_E_RNTI { get; internal set; }

        public IeE_RNTI OptionalnewSecondary_E_RNTI { get; internal set; }

        public IeServing_HSDSCH_CellInformation_r9 serving_HSDSCH_CellInformation { get; internal set; }

        public IeE_DCH_ReconfigurationInfo_r7 e_dch_ReconfigurationInfo { get; internal set; }
        public IeDTX_DRX_TimingInfo_r7 Optionaldtx_drx_TimingInfo { get; internal set; }

        public IeDTX_DRX_Info_r7 Optionaldtx_drx_Info { get; internal set; }
        public IeHS_SCCH_LessInfo_r7 Optionalhs_scch_LessInfo { get; internal set; }
        public IeMIMO_Parameters_r9 OptionalmimoParameters { get; internal set; }

        public IeDL_SecondaryCellInfoFDD_r10 Optionaldl_SecondaryCellInfoFDD { get; internal set; }

        public IeAdditionalDLSecCellInfoListFDD OptionaladditionalDLSecCellInfoListFDD { get; internal set; }

        public IeUL_SecondaryCellInfoFDD Optionalul_SecondaryCellInfoFDD { get; internal set; }

        public IeE_DCH_ReconfigurationInfo_SecULFrequency Optionale_dch_ReconfigurationInfo_SecULFrequency { get; internal set; }
    
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeAsn1OptionalBitmap _BitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            _BitmapOfOptionalFlags.Decode(frame, cursor, context, 11);
            BitmapOfOptionalFlags = _BitmapOfOptionalFlags;
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0)) {
                IeActivationTimeOffset _OptionalactivationTimeOffset = new IeActivationTimeOffset();
                _OptionalactivationTimeOffset.Decode(frame, cursor, context);
                OptionalactivationTimeOffset = _OptionalactivationTimeOffset;
            }
            IeH_RNTI _new_H_RNTI = new IeH_RNTI();
            _new_H_RNTI.Decode(frame, cursor, context);
            new_H_RNTI = _new_H_RNTI;
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1)) {
                IeE_RNTI _OptionalnewPrimary_E_RNTI = new IeE_RNTI();
                _OptionalnewPrimary_E_RNTI.Decode(frame, cursor, context);
                OptionalnewPrimary_E_RNTI = _OptionalnewPrimary_E_RNTI;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2)) {
                IeE_RNTI _OptionalnewSecondary_E_RNTI = new IeE_RNTI();
                _OptionalnewSecondary_E_RNTI.Decode(frame, cursor, context);
                OptionalnewSecondary_E_RNTI = _OptionalnewSecondary_E_RNTI;
            }
            IeServing_HSDSCH_CellInformation_r9 _serving_HSDSCH_CellInformation = new IeServing_HSDSCH_CellInformation_r9();
            _serving_HSDSCH_CellInformation.Decode(frame, cursor, context);
            serving_HSDSCH_CellInformation = _serving_HSDSCH_CellInformation;
            IeE_DCH_ReconfigurationInfo_r7 _e_dch_ReconfigurationInfo = new IeE_DCH_ReconfigurationInfo_r7();
            _e_dch_ReconfigurationInfo.Decode(frame, cursor, context);
            e_dch_ReconfigurationInfo = _e_dch_ReconfigurationInfo;
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(3)) {
                IeDTX_DRX_TimingInfo_r7 _Optionaldtx_drx_TimingInfo = new IeDTX_DRX_TimingInfo_r7();
                _Optionaldtx_drx_TimingInfo.Decode(frame, cursor, context);
                Optionaldtx_drx_TimingInfo = _Optionaldtx_drx_TimingInfo;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(4)) {
                IeDTX_DRX_Info_r7 _Optionaldtx_drx_Info = new IeDTX_DRX_Info_r7();
                _Optionaldtx_drx_Info.Decode(frame, cursor, context);
                Optionaldtx_drx_Info = _Optionaldtx_drx_Info;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(5)) {
                IeHS_SCCH_LessInfo_r7 _Optionalhs_scch_LessInfo = new IeHS_SCCH_LessInfo_r7();
                _Optionalhs_scch_LessInfo.Decode(frame, cursor, context);
                Optionalhs_scch_LessInfo = _Optionalhs_scch_LessInfo;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(6)) {
                IeMIMO_Parameters_r9 _OptionalmimoParameters = new IeMIMO_Parameters_r9();
                _OptionalmimoParameters.Decode(frame, cursor, context);
                OptionalmimoParameters = _OptionalmimoParameters;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(7)) {
                IeDL_SecondaryCellInfoFDD_r10 _Optionaldl_SecondaryCellInfoFDD = new IeDL_SecondaryCellInfoFDD_r10();
                _Optionaldl_SecondaryCellInfoFDD.Decode(frame, cursor, context);
                Optionaldl_SecondaryCellInfoFDD = _Optionaldl_SecondaryCellInfoFDD;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(8)) {
                IeAdditionalDLSecCellInfoListFDD _OptionaladditionalDLSecCellInfoListFDD = new IeAdditionalDLSecCellInfoListFDD();
                _OptionaladditionalDLSecCellInfoListFDD.Decode(frame, cursor, context);
                OptionaladditionalDLSecCellInfoListFDD = _OptionaladditionalDLSecCellInfoListFDD;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(9)) {
                IeUL_SecondaryCellInfoFDD _Optionalul_SecondaryCellInfoFDD = new IeUL_SecondaryCellInfoFDD();
                _Optionalul_SecondaryCellInfoFDD.Decode(frame, cursor, context);
                Optionalul_SecondaryCellInfoFDD = _Optionalul_SecondaryCellInfoFDD;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(10)) {
                IeE_DCH_ReconfigurationInfo_SecULFrequency _Optionale_dch_ReconfigurationInfo_SecULFrequency = new IeE_DCH_ReconfigurationInfo_SecULFrequency();
                _Optionale_dch_ReconfigurationInfo_SecULFrequency.Decode(frame, cursor, context);
                Optionale_dch_ReconfigurationInfo_SecULFrequency = _Optionale_dch_ReconfigurationInfo_SecULFrequency;
            }
        }
    }
}
