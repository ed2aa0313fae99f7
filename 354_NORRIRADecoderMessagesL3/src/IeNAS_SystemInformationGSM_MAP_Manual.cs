using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeNAS_SystemInformationGSM_MAP_Manual
    {
        #region Properties

        /// <summary>
        /// _OctetStringSize_NAS_SystemInformationGSM_MAP,8, &#9;INTEGER (1..256),1
        /// </summary>
        public byte _OctetStringSize_NAS_SystemInformationGSM_MAP { get; internal set; }
        /// <summary>
        /// csInformation,8, &#9;(0) CsDomainSpecificSystemInformation,0
        /// </summary>
        public IeCsDomainSpecificSystemInformation OptionalCsInfo { get; internal set; }
        /// <summary>
        /// psInformation,8, &#9;(1) PsDomainSpecificSystemInformation,0
        /// </summary>
        public IePsDomainSpecificSystemInformation OptionalPsInfo { get; internal set; }
        #endregion

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, byte cn_DomainIdentity)
        {
            #region Decode
            _OctetStringSize_NAS_SystemInformationGSM_MAP = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3) + 1);
            cursor.PushBitLimit(_OctetStringSize_NAS_SystemInformationGSM_MAP * 8);
            try
            {
                switch (cn_DomainIdentity)
                {
                    case 0:
                        {
                            IeCsDomainSpecificSystemInformation var_OptionalCsInfo = new IeCsDomainSpecificSystemInformation();
                            var_OptionalCsInfo.Decode(frame, cursor, context);
                            OptionalCsInfo = var_OptionalCsInfo;
                            break;
                        }
                    case 1:
                        {
                            IePsDomainSpecificSystemInformation var_OptionalPsInfo = new IePsDomainSpecificSystemInformation();
                            var_OptionalPsInfo.Decode(frame, cursor, context);
                            OptionalPsInfo = var_OptionalPsInfo;
                            break;
                        }
                }
            }
            finally
            {
                cursor.PopBitLimit();
            }
            #endregion
        }
    }
}
