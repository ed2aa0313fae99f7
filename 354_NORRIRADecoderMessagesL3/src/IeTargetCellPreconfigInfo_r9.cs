using System;
using System.CodeDom.Compiler;
using System.Text;
using Framework = NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
using DataModel = NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.SharedUtility;


namespace NORRIRA.Decoder.Messages.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public class IeTargetCellPreconfigInfo_r9
    {

        public IeAsn1OptionalBitmap BitmapOfOptionalFlags
        {
            get;
            internal set;
        }

        public IeActivationTimeOffset OptionalactivationTimeOffset
        {
            get;
            internal set;
        }

        public IeH_RNTI new_H_RNTI
        {
            get;
            internal set;
        }

        public IeE_RNTI OptionalnewPrimary_E_RNTI
        {
            get;
            internal set;
        }

        public IeE_RNTI OptionalnewSecondary_E_RNTI
        {
            get;
            internal set;
        }

        public IeServing_HSDSCH_CellInformation_r9 serving_HSDSCH_CellInformation
        {
            get;
            internal set;
        }

        public IeE_DCH_ReconfigurationInfo_r7 e_dch_ReconfigurationInfo
        {
            get;
            internal set;
        }

        public IeDTX_DRX_TimingInfo_r7 Optionaldtx_drx_TimingInfo
        {
            get;
            internal set;
        }

        public IeDTX_DRX_Info_r7 Optionaldtx_drx_Info
        {
            get;
            internal set;
        }

        public IeHS_SCCH_LessInfo_r7 Optionalhs_scch_LessInfo
        {
            get;
            internal set;
        }

        public IeMIMO_Parameters_r9 OptionalmimoParameters
        {
            get;
            internal set;
        }

        public IeDL_SecondaryCellInfoFDD_r9 Optionaldl_SecondaryCellInfoFDD
        {
            get;
            internal set;
        }

        public IeUL_SecondaryCellInfoFDD Optionalul_SecondaryCellInfoFDD
        {
            get;
            internal set;
        }

        public IeE_DCH_ReconfigurationInfo_SecULFrequency Optionale_dch_ReconfigurationInfo_SecULFrequency
        {
            get;
            internal set;
        }

        /// <summary>
        /// Decode method implementation for CTargetCellPreconfigInfo_r9
        /// </summary>
        /// <param name="frame">Contains the encoded buffer of the IE</param>
        /// <param name="cursor">Maintains the state of decoding process</param>
        /// <param name="context">Contains the information w.r.t IE tables, clause list and transaction details</param>
        public void Decode(DataModel.DataFrame frame, DataModel.Cursor cursor, Framework.DecoderContext context)
        {
            IeAsn1OptionalBitmap BitmapOfOptionalFlagsInstance = new IeAsn1OptionalBitmap();
            BitmapOfOptionalFlagsInstance.Decode(frame, cursor, context, 10);
            BitmapOfOptionalFlags = BitmapOfOptionalFlagsInstance;

            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                IeActivationTimeOffset OptionalactivationTimeOffsetInstance = new IeActivationTimeOffset();
                OptionalactivationTimeOffsetInstance.Decode(frame, cursor, context);
                OptionalactivationTimeOffset = OptionalactivationTimeOffsetInstance;
            }

            IeH_RNTI new_H_RNTIInstance = new IeH_RNTI();
            new_H_RNTIInstance.Decode(frame, cursor, context);
            new_H_RNTI = new_H_RNTIInstance;

            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
            {
                IeE_RNTI OptionalnewPrimary_E_RNTIInstance = new IeE_RNTI();
                OptionalnewPrimary_E_RNTIInstance.Decode(frame, cursor, context);
                OptionalnewPrimary_E_RNTI = OptionalnewPrimary_E_RNTIInstance;
            }

            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2))
            {
                IeE_RNTI OptionalnewSecondary_E_RNTIInstance = new IeE_RNTI();
                OptionalnewSecondary_E_RNTIInstance.Decode(frame, cursor, context);
                OptionalnewSecondary_E_RNTI = OptionalnewSecondary_E_RNTIInstance;
            }

            IeServing_HSDSCH_CellInformation_r9 serving_HSDSCH_CellInformationInstance = new IeServing_HSDSCH_CellInformation_r9();
            serving_HSDSCH_CellInformationInstance.Decode(frame, cursor, context);
            serving_HSDSCH_CellInformation = serving_HSDSCH_CellInformationInstance;

            IeE_DCH_ReconfigurationInfo_r7 e_dch_ReconfigurationInfoInstance = new IeE_DCH_ReconfigurationInfo_r7();
            e_dch_ReconfigurationInfoInstance.Decode(frame, cursor, context);
            e_dch_ReconfigurationInfo = e_dch_ReconfigurationInfoInstance;

            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(3))
            {
                IeDTX_DRX_TimingInfo_r7 Optionaldtx_drx_TimingInfoInstance = new IeDTX_DRX_TimingInfo_r7();
                Optionaldtx_drx_TimingInfoInstance.Decode(frame, cursor, context);
                Optionaldtx_drx_TimingInfo = Optionaldtx_drx_TimingInfoInstance;
            }

            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(4))
            {
                IeDTX_DRX_Info_r7 Optionaldtx_drx_InfoInstance = new IeDTX_DRX_Info_r7();
                Optionaldtx_drx_InfoInstance.Decode(frame, cursor, context);
                Optionaldtx_drx_Info = Optionaldtx_drx_InfoInstance;
            }

            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(5))
            {
                IeHS_SCCH_LessInfo_r7 Optionalhs_scch_LessInfoInstance = new IeHS_SCCH_LessInfo_r7();
                Optionalhs_scch_LessInfoInstance.Decode(frame, cursor, context);
                Optionalhs_scch_LessInfo = Optionalhs_scch_LessInfoInstance;
            }

            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(6))
            {
                IeMIMO_Parameters_r9 OptionalmimoParametersInstance = new IeMIMO_Parameters_r9();
                OptionalmimoParametersInstance.Decode(frame, cursor, context);
                OptionalmimoParameters = OptionalmimoParametersInstance;
            }

            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(7))
            {
                IeDL_SecondaryCellInfoFDD_r9 Optionaldl_SecondaryCellInfoFDDInstance = new IeDL_SecondaryCellInfoFDD_r9();
                Optionaldl_SecondaryCellInfoFDDInstance.Decode(frame, cursor, context);
                Optionaldl_SecondaryCellInfoFDD = Optionaldl_SecondaryCellInfoFDDInstance;
            }

            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(8))
            {
                IeUL_SecondaryCellInfoFDD Optionalul_SecondaryCellInfoFDDInstance = new IeUL_SecondaryCellInfoFDD();
                Optionalul_SecondaryCellInfoFDDInstance.Decode(frame, cursor, context);
                Optionalul_SecondaryCellInfoFDD = Optionalul_SecondaryCellInfoFDDInstance;
            }

            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(9))
            {
                IeE_DCH_ReconfigurationInfo_SecULFrequency Optionale_dch_ReconfigurationInfo_SecULFrequencyInstance = new IeE_DCH_ReconfigurationInfo_SecULFrequency();
                Optionale_dch_ReconfigurationInfo_SecULFrequencyInstance.Decode(frame, cursor, context);
                Optionale_dch_ReconfigurationInfo_SecULFrequency = Optionale_dch_ReconfigurationInfo_SecULFrequencyInstance;
            }
        }
    }
}
