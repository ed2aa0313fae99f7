using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IePcGeneratedSystemInformationBchHeader
    {
        #region Properties

        /// <summary>
        /// Uarfcn,16
        /// </summary>
        public ushort Uarfcn { get; internal set; }
        /// <summary>
        /// ScramblingCode,16
        /// </summary>
        public ushort ScramblingCode { get; internal set; }
        #endregion

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            #region Decode
            Uarfcn = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
            ScramblingCode = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
            context.PayloadStart = cursor.BitPosition;
            #endregion
        }
    }
}
