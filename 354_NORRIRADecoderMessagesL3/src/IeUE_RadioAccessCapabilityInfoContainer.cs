using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeUE_RadioAccessCapabilityInfoContainer
    {
        #region Properties

        /// <summary>
        /// OctetStringLength,8, &#9;INTEGER (1..255),1
        /// </summary>
        public byte OctetStringLength { get; internal set; }
        /// <summary>
        /// ueRadioAccess-CapabilityList,8, &#9;OCTET STRING (1..255),0
        /// </summary>
        public IeUE_RadioAccessCapabilityInfo ueCapability { get; internal set; }
        #endregion

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            #region Decode
            OctetStringLength = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8);
            cursor.PushBitLimit(OctetStringLength * 8);
            try
            {
                IeUE_RadioAccessCapabilityInfo var_ueCapability = new IeUE_RadioAccessCapabilityInfo();
                var_ueCapability.Decode(frame, cursor, context);
                ueCapability = var_ueCapability;
            }
            finally
            {
                cursor.PopBitLimit();
            }
            #endregion
        }
    }
}
