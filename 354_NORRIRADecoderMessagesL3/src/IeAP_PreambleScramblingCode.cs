/*
 * Reads the next 7 bits at the shared cursor as an unsigned big-endian value and stores it as a
 * byte. A 7-bit field ranges from 0 to 127, so the byte cast loses nothing.
 */
using System;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.L3
{
    [System.Serializable]
    [global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeAP_PreambleScramblingCode
    {
        #region Members

        public byte AP_PreambleScramblingCode { get; internal set; }

        #endregion

        #region Methods

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            AP_PreambleScramblingCode = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 7);
        }
        #endregion

        #region Constructor
        #endregion

    }
}
