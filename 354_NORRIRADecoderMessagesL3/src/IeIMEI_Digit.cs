using System;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeIMEI_Digit
    {
        public byte IMEI_Digit
        {get; internal set;}

        /// <summary>
        /// Decodes the IeIMEI-Digit object.
        /// </summary>
        /// <param name="frame">The data frame.</param>
        /// <param name="cursor">The cursor.</param>
        /// <param name="context">The decoder context.</param>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this.IMEI_Digit = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
            

        }
        
    }
}
