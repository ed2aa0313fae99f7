using System;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.DataModel;
using System.CodeDom.Compiler;
using System.Workflow.ComponentModel;
using NORRIRA.Core;

namespace NORRIRA.Decoder.Messages.L3
{
    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public partial class IeSysInfoType5_v4b0ext_IEs
    {
        #region Properties
        
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
        public IePNBSCH_Allocation_r4 OptionalpNBSCH_Allocation_r4 { get; internal set; }
        public IeOpenLoopPowerControl_IPDL_TDD_r4 OptionalopenLoopPowerControl_IPDL_TDD { get; internal set; }
        public IePRACH_SystemInformationList_LCR_r4 Optionalprach_SystemInformationList_LCR_r4 { get; internal set; }
        public IeSysInfoType5_v4b0ext_IEs.Tagtdd128SpecificInfo Optionaltdd128SpecificInfo { get; internal set; }
        public RadioFrequencyBandFDD? OptionalfrequencyBandIndicator { get; internal set; }
        #endregion
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeAsn1OptionalBitmap IeAsn1OptionalBitmap = new IeAsn1OptionalBitmap();
            IeAsn1OptionalBitmap.Decode(frame, cursor, context, 5);
            this.BitmapOfOptionalFlags = IeAsn1OptionalBitmap;
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                IePNBSCH_Allocation_r4 value = new IePNBSCH_Allocation_r4();
                value.Decode(frame, cursor, context);
                this.OptionalpNBSCH_Allocation_r4 = value;
            }
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
            {
                IeOpenLoopPowerControl_IPDL_TDD_r4 value2 = new IeOpenLoopPowerControl_IPDL_TDD_r4();
                value2.Decode(frame, cursor, context);
                this.OptionalopenLoopPowerControl_IPDL_TDD = value2;
            }
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2))
            {
                IePRACH_SystemInformationList_LCR_r4 value3 = new IePRACH_SystemInformationList_LCR_r4();
                value3.Decode(frame, cursor, context);
                this.Optionalprach_SystemInformationList_LCR_r4 = value3;
            }
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(3))
            {
                IeSysInfoType5_v4b0ext_IEs.Tagtdd128SpecificInfo value4 = new IeSysInfoType5_v4b0ext_IEs.Tagtdd128SpecificInfo();
                value4.Decode(frame, cursor, context);
                this.Optionaltdd128SpecificInfo = value4;
            }
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(4))
            {
                int num = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
                this.OptionalfrequencyBandIndicator = new RadioFrequencyBandFDD?((RadioFrequencyBandFDD)num);
            }
        }
        [Serializable()]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public partial class Tagtdd128SpecificInfo
        {
            #region Properties
            
            public IeAsn1OptionalBitmap BitmapOfOptionalFlagstdd128SpecificInfo { get; internal set; }
            public IePUSCH_SysInfoList_SFN_LCR_r4 Optionalpusch_SysInfoList_SFN { get; internal set; }
            public IePDSCH_SysInfoList_SFN_LCR_r4 Optionalpdsch_SysInfoList_SFN { get; internal set; }
            public IePrimaryCCPCH_Info_LCR_r4_ext OptionalpCCPCH_LCR_Extensions { get; internal set; }
            public IeSCCPCH_SystemInformationList_LCR_r4_ext sCCPCH_LCR_ExtensionsList { get; internal set; }
            #endregion
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                IeAsn1OptionalBitmap IeAsn1OptionalBitmap = new IeAsn1OptionalBitmap();
                IeAsn1OptionalBitmap.Decode(frame, cursor, context, 3);
                this.BitmapOfOptionalFlagstdd128SpecificInfo = IeAsn1OptionalBitmap;
                if (this.BitmapOfOptionalFlagstdd128SpecificInfo.BitFlagIsValidAndEnabled(0))
                {
                    IePUSCH_SysInfoList_SFN_LCR_r4 value = new IePUSCH_SysInfoList_SFN_LCR_r4();
                    value.Decode(frame, cursor, context);
                    this.Optionalpusch_SysInfoList_SFN = value;
                }
                if (this.BitmapOfOptionalFlagstdd128SpecificInfo.BitFlagIsValidAndEnabled(1))
                {
                    IePDSCH_SysInfoList_SFN_LCR_r4 value2 = new IePDSCH_SysInfoList_SFN_LCR_r4();
                    value2.Decode(frame, cursor, context);
                    this.Optionalpdsch_SysInfoList_SFN = value2;
                }
                if (this.BitmapOfOptionalFlagstdd128SpecificInfo.BitFlagIsValidAndEnabled(2))
                {
                    IePrimaryCCPCH_Info_LCR_r4_ext value3 = new IePrimaryCCPCH_Info_LCR_r4_ext();
                    value3.Decode(frame, cursor, context);
                    this.OptionalpCCPCH_LCR_Extensions = value3;
                }
                IeSCCPCH_SystemInformationList_LCR_r4_ext IeSCCPCH_SystemInformationList_LCR_r4_ext = new IeSCCPCH_SystemInformationList_LCR_r4_ext();
                IeSCCPCH_SystemInformationList_LCR_r4_ext.Decode(frame, cursor, context);
                this.sCCPCH_LCR_ExtensionsList = IeSCCPCH_SystemInformationList_LCR_r4_ext;
            }
        }
    }
}
