using System;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.L3
{
    /// <summary>
    /// IE: SysInfoType3_v830ext_IEs
    /// </summary>
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeSysInfoType3_v830ext_IEs
    {
        #region Choice & Optional Properties
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
        public IePagingPermissionWithAccessControlParameters OptionalpagingPermissionWithAccessControlParametersForPLMNOfMIB { get; internal set; }
        public IePagingPermissionWithAccessControlForSharedNetwork OptionalpagingPermissionWithAccessControlParametersForSharedNetwork { get; internal set; }
        #endregion

        /// <summary>
        /// IE: SysInfoType3_v830ext_IEs
        /// </summary>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            var bitmap__optionalFlags = new IeAsn1OptionalBitmap();
            bitmap__optionalFlags.Decode(frame, cursor, context, 2);
            BitmapOfOptionalFlags = bitmap__optionalFlags;
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                var option__pagingPermissionWithAccessControlParametersForPLMNOfMIB = new IePagingPermissionWithAccessControlParameters();
                option__pagingPermissionWithAccessControlParametersForPLMNOfMIB.Decode(frame, cursor, context);
                OptionalpagingPermissionWithAccessControlParametersForPLMNOfMIB = option__pagingPermissionWithAccessControlParametersForPLMNOfMIB;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
            {
                var option__pagingPermissionWithAccessControlParametersForSharedNetwork = new IePagingPermissionWithAccessControlForSharedNetwork();
                option__pagingPermissionWithAccessControlParametersForSharedNetwork.Decode(frame, cursor, context);
                OptionalpagingPermissionWithAccessControlParametersForSharedNetwork = option__pagingPermissionWithAccessControlParametersForSharedNetwork;
            }
        }
    }
}
