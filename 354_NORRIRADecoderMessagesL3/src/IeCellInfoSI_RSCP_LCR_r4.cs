using System;
using System.Text;
using NORRIRA.DataModel;
using System.CodeDom.Compiler;
using System.Workflow.Runtime;
using System.Workflow.Activities;
using System.Workflow.ComponentModel;
using System.Workflow.ComponentModel.Compiler;
using System.Workflow.ComponentModel.Serialization;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.L3
{
    [global::System.Serializable()]
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]

    public partial class IeCellInfoSI_RSCP_LCR_r4
    {
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }

        public IeCellIndividualOffset OptionalcellIndividualOffset { get; internal set; }

        public IeReferenceTimeDifferenceToCell OptionalreferenceTimeDifferenceToCell { get; internal set; }

        public IePrimaryCCPCH_Info_LCR_r4 primaryCCPCH_Info { get; internal set; }

        public IePrimaryCCPCH_TX_Power OptionalprimaryCCPCH_TX_Power { get; internal set; }

        public IeTimeslotInfoList_LCR_r4 OptionaltimeslotInfoList { get; internal set; }

        public byte readSFN_Indicator { get; internal set; }

        public IeCellSelectReselectInfoSIB_11_12_RSCP OptionalcellSelectionReselectionInfo { get; internal set; }

        public void Decode(
            NORRIRA.DataModel.DataFrame frame,
            NORRIRA.DataModel.Cursor cursor,
            NORRIRA.Decoder.Framework.DecoderContext context)
        {
            IeAsn1OptionalBitmap a_bitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            a_bitmapOfOptionalFlags.Decode(frame, cursor, context, 5);
            this.BitmapOfOptionalFlags = a_bitmapOfOptionalFlags;

            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                IeCellIndividualOffset a_optionalcellIndividualOffset = new IeCellIndividualOffset();
                a_optionalcellIndividualOffset.Decode(frame, cursor, context);
                this.OptionalcellIndividualOffset = a_optionalcellIndividualOffset;
            }

            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
            {
                IeReferenceTimeDifferenceToCell a_optionalreferenceTimeDifferenceToCell = new IeReferenceTimeDifferenceToCell();
                a_optionalreferenceTimeDifferenceToCell.Decode(frame, cursor, context);
                this.OptionalreferenceTimeDifferenceToCell = a_optionalreferenceTimeDifferenceToCell;
            }

            {
                IePrimaryCCPCH_Info_LCR_r4 a_primaryCCPCH_Info = new IePrimaryCCPCH_Info_LCR_r4();
                a_primaryCCPCH_Info.Decode(frame, cursor, context);
                this.primaryCCPCH_Info = a_primaryCCPCH_Info;
            }

            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2))
            {
                IePrimaryCCPCH_TX_Power a_optionalprimaryCCPCH_TX_Power = new IePrimaryCCPCH_TX_Power();
                a_optionalprimaryCCPCH_TX_Power.Decode(frame, cursor, context);
                this.OptionalprimaryCCPCH_TX_Power = a_optionalprimaryCCPCH_TX_Power;
            }

            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(3))
            {
                IeTimeslotInfoList_LCR_r4 a_optionaltimeslotInfoList = new IeTimeslotInfoList_LCR_r4();
                a_optionaltimeslotInfoList.Decode(frame, cursor, context);
                this.OptionaltimeslotInfoList = a_optionaltimeslotInfoList;
            }

            {
                readSFN_Indicator = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            }

            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(4))
            {
                IeCellSelectReselectInfoSIB_11_12_RSCP a_optionalcellSelectionReselectionInfo = new IeCellSelectReselectInfoSIB_11_12_RSCP();
                a_optionalcellSelectionReselectionInfo.Decode(frame, cursor, context);
                this.OptionalcellSelectionReselectionInfo = a_optionalcellSelectionReselectionInfo;
            }

        }

    }
}
