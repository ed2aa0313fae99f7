using System.Workflow.ComponentModel;
using System;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Core;
using NORRIRA.Decoder.Messages;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
    #region Types

    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeCN_InformationInfoFull
    {
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set;}
        public IePLMN_Identity Optionalplmn_Identity { get; internal set;}
        public IeNAS_SystemInformationGSM_MAP Optionalcn_CommonGSM_MAP_NAS_SysInfo { get; internal set;}
        public IeCN_DomainInformationListFull Optionalcn_DomainInformationListFull { get; internal set;}





        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            // BitmapOfOptionalFlags
            {
                var  customType = new IeAsn1OptionalBitmap();
                customType.Decode(frame, cursor, context, 3);

                this.BitmapOfOptionalFlags = customType;
            }

            // Optionalplmn_Identity
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                var customType = new IePLMN_Identity();
                customType.Decode(frame, cursor, context);

                this.Optionalplmn_Identity = customType;
            }

            // Optionalcn_CommonGSM_MAP_NAS_SysInfo
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
            {
                var customType = new IeNAS_SystemInformationGSM_MAP();
                customType.Decode(frame, cursor, context);

                this.Optionalcn_CommonGSM_MAP_NAS_SysInfo = customType;
            }

            // Optionalcn_DomainInformationListFull
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2))
            {
                var customType = new IeCN_DomainInformationListFull();
                customType.Decode(frame, cursor, context);

                this.Optionalcn_DomainInformationListFull = customType;
            }

        }
    }

    #endregion
}
