using System;
using System.CodeDom.Compiler;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;

namespace NORRIRA.Decoder.Messages.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    // ----------------------------------------------------------------------
    public class IeCP_Cause 
    // ----------------------------------------------------------------------
    {
        #region Properties
        // ----------------------------------------------------------------------
        public byte causeValue { get; internal set; }
        // ----------------------------------------------------------------------
        #endregion


        #region Public Methods
        // ----------------------------------------------------------------------
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        // ----------------------------------------------------------------------
        {
            causeValue = DataBitConverter.ToByteBigEndian(frame.Data,cursor);
        }
        #endregion

    }
}
