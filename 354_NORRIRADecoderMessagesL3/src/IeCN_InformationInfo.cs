using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;


namespace NORRIRA.Decoder.Messages.L3
{
    //--- Generated Lines ---
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeCN_InformationInfo
    {
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags{ get; internal set; }
        public IePLMN_Identity Optionalplmn_Identity{ get; internal set; }
        public IeNAS_SystemInformationGSM_MAP Optionalcn_CommonGSM_MAP_NAS_SysInfo{ get; internal set; }
        public IeCN_DomainInformationList Optionalcn_DomainInformationList{ get; internal set; }


        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            var newIeBitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            newIeBitmapOfOptionalFlags.Decode(frame, cursor, context, 3);
            BitmapOfOptionalFlags = newIeBitmapOfOptionalFlags;

            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                var newIeOptionalplmn_Identity = new IePLMN_Identity();
                newIeOptionalplmn_Identity.Decode(frame, cursor, context);
                Optionalplmn_Identity = newIeOptionalplmn_Identity;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
            {
                var newIeOptionalcn_CommonGSM_MAP_NAS_SysInfo = new IeNAS_SystemInformationGSM_MAP();
                newIeOptionalcn_CommonGSM_MAP_NAS_SysInfo.Decode(frame, cursor, context);
                Optionalcn_CommonGSM_MAP_NAS_SysInfo = newIeOptionalcn_CommonGSM_MAP_NAS_SysInfo;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2))
            {
                var newIeOptionalcn_DomainInformationList = new IeCN_DomainInformationList();
                newIeOptionalcn_DomainInformationList.Decode(frame, cursor, context);
                Optionalcn_DomainInformationList = newIeOptionalcn_DomainInformationList;
            }
        }
    }
}
