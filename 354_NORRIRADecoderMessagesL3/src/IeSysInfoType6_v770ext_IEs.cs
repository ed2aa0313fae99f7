using System;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3

{
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable()]
    public class IeSysInfoType6_v770ext_IEs
    {
        [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        [Serializable()]
        public class Tagtdd768SpecificInfo
        {
            public NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap BitmapOfOptionalFlagstdd768SpecificInfo { get; internal set;}
            public IePUSCH_SysInfoList_SFN_VHCR Optionalpusch_SysInfoList_SFN { get; internal set; }
            public IePDSCH_SysInfoList_VHCR_r7 Optionalpdsch_SysInfoList_SFN { get; internal set; }
            public IePRACH_SystemInformationList_VHCR_r7 Optionalprach_SystemInformationList { get; internal set; }
            
            public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
            {
                {
var item_BitmapOfOptionalFlagstdd768SpecificInfo = new NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap();
item_BitmapOfOptionalFlagstdd768SpecificInfo.Decode(frame, cursor, context, 3);
BitmapOfOptionalFlagstdd768SpecificInfo = item_BitmapOfOptionalFlagstdd768SpecificInfo;
if (BitmapOfOptionalFlagstdd768SpecificInfo.BitFlagIsValidAndEnabled(0))
{
var item_pusch_SysInfoList_SFN = new IePUSCH_SysInfoList_SFN_VHCR();
item_pusch_SysInfoList_SFN.Decode(frame, cursor, context);
Optionalpusch_SysInfoList_SFN = item_pusch_SysInfoList_SFN;
}
if (BitmapOfOptionalFlagstdd768SpecificInfo.BitFlagIsValidAndEnabled(1))
{
var item_pdsch_SysInfoList_SFN = new IePDSCH_SysInfoList_VHCR_r7();
item_pdsch_SysInfoList_SFN.Decode(frame, cursor, context);
Optionalpdsch_SysInfoList_SFN = item_pdsch_SysInfoList_SFN;
}
if (BitmapOfOptionalFlagstdd768SpecificInfo.BitFlagIsValidAndEnabled(2))
{
var item_prach_SystemInformationList = new IePRACH_SystemInformationList_VHCR_r7();
item_prach_SystemInformationList.Decode(frame, cursor, context);
Optionalprach_SystemInformationList = item_prach_SystemInformationList;
}
}
            }
        }
        public NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set;}
        public Tagtdd768SpecificInfo Optionaltdd768SpecificInfo { get; internal set; }
        public IeSCCPCH_SystemInformationList_HCR_VHCR_r7 Optionalsccpch_SystemInformationList { get; internal set; }
        
        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            {
var item_BitmapOfOptionalFlags = new NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap();
item_BitmapOfOptionalFlags.Decode(frame, cursor, context, 2);
BitmapOfOptionalFlags = item_BitmapOfOptionalFlags;
if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
{
var item_tdd768SpecificInfo = new Tagtdd768SpecificInfo();
item_tdd768SpecificInfo.Decode(frame, cursor, context);
Optionaltdd768SpecificInfo = item_tdd768SpecificInfo;
}
if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
{
var item_sccpch_SystemInformationList = new IeSCCPCH_SystemInformationList_HCR_VHCR_r7();
item_sccpch_SystemInformationList.Decode(frame, cursor, context);
Optionalsccpch_SystemInformationList = item_sccpch_SystemInformationList;
}
}
        }
    }
}
