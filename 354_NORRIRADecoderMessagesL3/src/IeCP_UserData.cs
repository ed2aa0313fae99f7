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
    public class IeCP_UserData 
    // ----------------------------------------------------------------------
    {
        #region Properties
        // ----------------------------------------------------------------------
        public byte length { get; internal set; }
        // ----------------------------------------------------------------------

        // ----------------------------------------------------------------------
        public IeRP_Message RPDU { get; internal set; }
        // ----------------------------------------------------------------------
        #endregion


        #region Public Methods
        // ----------------------------------------------------------------------
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        // ----------------------------------------------------------------------
        {
            length = DataBitConverter.ToByteBigEndian(frame.Data,cursor);
            IeRP_Message RPDUIe = new IeRP_Message();
            RPDUIe.Decode(frame, cursor, context, length);
            RPDU = RPDUIe;
        }
        #endregion

    }
}
