using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeL3WcdmaRrcCcchDl
    {
        #region Properties

        /// <summary>
        /// bOpt_integrityCheckInfo,8, &#9;BOpt,0
        /// </summary>
        public byte bOpt_integrityCheckInfo { get; internal set; }
        /// <summary>
        /// integrityCheckInfo,8, &#9;(99) IntegrityCheckInfo,0
        /// </summary>
        public IeIntegrityCheckInfo OptionalIntegrityCheckInfo { get; internal set; }
        /// <summary>
        /// wcdma-RRC-Ccch-Dl,0, &#9;WCDMA-RRC-CcchDl,0
        /// </summary>
        public byte mt { get; internal set; }
        #endregion

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            #region Decode
            context.PayloadStart = cursor.BitPosition;
            bOpt_integrityCheckInfo = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            if (bOpt_integrityCheckInfo == 1)
            {
                IeIntegrityCheckInfo var_OptionalIntegrityCheckInfo = new IeIntegrityCheckInfo();
                var_OptionalIntegrityCheckInfo.Decode(frame, cursor, context);
                OptionalIntegrityCheckInfo = var_OptionalIntegrityCheckInfo;
            }
            mt = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
            #endregion
        }
    }
}
