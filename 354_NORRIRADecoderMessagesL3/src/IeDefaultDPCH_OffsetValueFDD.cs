using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeDefaultDPCH_OffsetValueFDD
    {
        #region Properties

        /// <summary>
        /// defaultDPCH-OffsetValueFDD,0
        /// </summary>
        public ushort DefaultDPCH_OffsetValueFDD { get; internal set; }
        #endregion

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            #region Decode
            DefaultDPCH_OffsetValueFDD = (ushort)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 10);
            #endregion
        }
    }
}
